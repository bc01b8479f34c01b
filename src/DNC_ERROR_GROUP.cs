/*
 * Error groups are numbered 0 to 6; DNC_EG_NONE is the zero default.
 */
namespace AlroNix
{
	public enum DNC_ERROR_GROUP
	{
		DNC_EG_NONE = 0, 	
		DNC_EG_OPERATING = 1, 	
		DNC_EG_PROGRAMING = 2, 	
		DNC_EG_PLC = 3, 	
		DNC_EG_GENERAL = 4, 	
		DNC_EG_REMOTE = 5, 	
		DNC_EG_PYTHON = 6, 	
	}
}
