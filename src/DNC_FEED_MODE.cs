/*
 * NORMAL is 0 and so the default feed mode; RAPID is 1.
 */
namespace AlroNix
{
	public enum DNC_FEED_MODE
	{
		FEED_MODE_NORMAL = 0, 	
		FEED_MODE_RAPID = 1, 	
	}
}
