/*
 * Numbers the axis kinds 0 to 4; an unset value reads as main linear.
 */
namespace AlroNix
{
	public enum DNC_AXISTYPE
	{
		DNC_AXISTYPE_MAIN_LINEAR = 0, 	
		DNC_AXISTYPE_MAIN_ROTARY = 1, 	
		DNC_AXISTYPE_AUX_LINEAR = 2, 	
		DNC_AXISTYPE_AUX_ROTARY = 3, 	
		DNC_AXISTYPE_SPINDLE = 4, 	
	}
}
