/*
 * INCH is 0, so an unset selection means inch, not metric.
 */
namespace AlroNix
{
	public enum DNC_DATA_UNIT_SELECT
	{
		DNC_DATA_UNIT_SELECT_INCH = 0, 	
		DNC_DATA_UNIT_SELECT_METRIC = 1, 	
	}
}
