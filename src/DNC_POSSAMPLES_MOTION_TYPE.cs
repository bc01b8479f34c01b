/*
 * Motion kinds are numbered 0 to 3; COMPLEX is 0, so it is the default.
 */
namespace AlroNix
{
	public enum DNC_POSSAMPLES_MOTION_TYPE
	{
		DNC_POSSAMPLES_MOTION_COMPLEX = 0, 	
		DNC_POSSAMPLES_MOTION_LINEAR = 1, 	
		DNC_POSSAMPLES_MOTION_CIRCULAR = 2, 	
		DNC_POSSAMPLES_MOTION_SPLINE = 3, 	
	}
}
