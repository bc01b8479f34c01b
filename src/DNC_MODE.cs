/*
 * Two modes: LOCAL is 0 and REMOTE is 1.
 */
namespace AlroNix
{
	public enum DNC_MODE
	{
		DNC_MODE_LOCAL = 0, 	
		DNC_MODE_REMOTE = 1, 	
	}
}
