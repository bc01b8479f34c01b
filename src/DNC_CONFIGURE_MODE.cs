/*
 * Configure actions are numbered 0 to 3; ADD is 0 and so is the default value.
 */
namespace AlroNix
{
	public enum DNC_CONFIGURE_MODE
	{
		DNC_CONFIGURE_MODE_ADD = 0, 	
		DNC_CONFIGURE_MODE_CHANGE = 1, 	
		DNC_CONFIGURE_MODE_REMOVE = 2, 	
		DNC_CONFIGURE_MODE_ALL = 3, 	
	}
}
