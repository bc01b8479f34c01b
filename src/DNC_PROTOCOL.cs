/*
 * The values 1, 2, 4, 5 and 8 are listed out of order. Since 5 = 4 | 1, they are not independent
 * bit flags.
 */
namespace AlroNix
{
	public enum DNC_PROTOCOL
	{
		DNC_PROT_DIO = 8, 	
		DNC_PROT_LSV2 = 1, 	
		DNC_PROT_TCPIP = 2, 	
		DNC_PROT_COM = 4, 	
		DNC_PROT_RPC = 5, 	
	}
}
