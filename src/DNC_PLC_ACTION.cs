/*
 * Its one value, 8192, is the single bit 0x2000, clear of the DNC_PLC_SIZE and DNC_PLC_TYPE bits.
 */
namespace AlroNix
{
	public enum DNC_PLC_ACTION
	{
		DNC_PLC_ACTION_WRITE = 8192, 	
	}
}
