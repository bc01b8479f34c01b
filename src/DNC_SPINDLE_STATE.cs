/*
 * CW is 0, so an unset value reads as clockwise, not as STOPPED (2).
 */
namespace AlroNix
{
	public enum DNC_SPINDLE_STATE
	{
		DNC_SPINDLE_STATE_CW = 0, 	
		DNC_SPINDLE_STATE_CCW = 1, 	
		DNC_SPINDLE_STATE_STOPPED = 2, 	
		DNC_SPINDLE_STATE_POS_CTRL = 3, 	
		DNC_SPINDLE_STATE_TAPPING = 4, 	
		DNC_SPINDLE_STATE_RIGID_TAPPING = 5, 	
	}
}
