/*
 * Error classes are numbered 0 to 9; DNC_EC_NONE is 0, so an unset value means no error class.
 */
namespace AlroNix
{
	public enum DNC_ERROR_CLASS
	{
		DNC_EC_NONE = 0, 	
		DNC_EC_WARNING = 1, 	
		DNC_EC_FEEDHOLD = 2, 	
		DNC_EC_PROGRAMHOLD = 3, 	
		DNC_EC_PROGRAMABORT = 4, 	
		DNC_EC_EMERGENCY_STOP = 5, 	
		DNC_EC_RESET = 6, 	
		DNC_EC_INFO = 7, 	
		DNC_EC_ERROR = 8, 	
		DNC_EC_NOTE = 9, 	
	}
}
