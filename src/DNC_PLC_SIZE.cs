/*
 * The sizes are the single bits 0x100, 0x200 and 0x400, so no two of them overlap.
 */
namespace AlroNix
{
	public enum DNC_PLC_SIZE
	{
		DNC_PLC_SIZE_BIT = 256, 	
		DNC_PLC_SIZE_BYTE = 512, 	
		DNC_PLC_SIZE_WORD = 1024, 	
	}
}
