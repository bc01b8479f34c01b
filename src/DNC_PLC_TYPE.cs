/*
 * MARKER is bit 0. Taken with BYTE and WRITE, the bits give 1 | 512 | 8192 = 8705, and each one
 * can be masked back out.
 */
namespace AlroNix
{
	public enum DNC_PLC_TYPE
	{
		DNC_PLC_TYPE_MARKER = 1, 	
	}
}
