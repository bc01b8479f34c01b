/*
 * Numbers the file attribute kinds 0 to 5, one value each rather than bit flags.
 */
namespace AlroNix
{
	public enum DNC_ATTRIBUTE_TYPE
	{
		DNC_ATTRIBUTE_READONLY = 0, 	
		DNC_ATTRIBUTE_HIDDEN = 1, 	
		DNC_ATTRIBUTE_DIR = 2, 	
		DNC_ATTRIBUTE_SYSTEM = 3, 	
		DNC_ATTRIBUTE_MODIFIED = 4, 	
		DNC_ATTRIBUTE_LOCKED = 5, 	
	}
}
