/*
 * Program event codes 0 to 9. They don't line up with DNC_STS_PROGRAM: STOPPED is 1 here but 2
 * there, so a cast between the two changes the meaning.
 */
namespace AlroNix
{
	public enum DNC_EVT_PROGRAM
	{
		DNC_PRG_EVT_STARTED = 0, 	
		DNC_PRG_EVT_STOPPED = 1, 	
		DNC_PRG_EVT_FINISHED = 2, 	
		DNC_PRG_EVT_CANCELED = 3, 	
		DNC_PRG_EVT_INTERRUPTED = 4, 	
		DNC_PRG_EVT_COMPLETED = 5, 	
		DNC_PRG_EVT_ERROR = 6, 	
		DNC_PRG_EVT_ERROR_CLEARED = 7, 	
		DNC_PRG_EVT_SELECTED = 8, 	
		DNC_PRG_EVT_SELECT_CLEARED = 9, 	
	}
}
