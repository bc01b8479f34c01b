/*
 * Error locations are numbered 0 to 3, with NONE as the zero default.
 */
namespace AlroNix
{
	public enum DNC_ERROR_LOCATION
	{
		DNC_ERROR_LOCATION_NONE = 0, 	
		DNC_ERROR_LOCATION_MACHINE = 1, 	
		DNC_ERROR_LOCATION_EDIT = 2, 	
		DNC_ERROR_LOCATION_OEM = 3, 	
	}
}
