/*
 * Observe actions, numbered 0 to 2: add, remove one, or remove all.
 */
namespace AlroNix
{
	public enum DNC_FILE_OBSERVE
	{
		DNC_FILE_OBSERVE_ADD = 0, 	
		DNC_FILE_OBSERVE_REMOVE = 1, 	
		DNC_FILE_OBSERVE_REMOVE_ALL = 2, 	
	}
}
