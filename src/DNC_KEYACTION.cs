/*
 * DOWN_UP, the zero default, is a separate value from DOWN (1) and UP (2).
 */
namespace AlroNix
{
	public enum DNC_KEYACTION
	{
		DNC_KEYACTION_DOWN_UP = 0, 	
		DNC_KEYACTION_DOWN = 1, 	
		DNC_KEYACTION_UP = 2, 	
	}
}
