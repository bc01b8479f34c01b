/*
 * Software component types 0 to 20. UNKNOWN is 18, not 0, so an unset field reads as MC. DSP,
 * DSPSG and ICTL each take three consecutive values; for example, ICTL1 to ICTL3 are 13 to 15.
 */
namespace AlroNix
{
	public enum DNC_SW_TYPE
	{
		DNC_SW_TYPE_MC = 0, 	
		DNC_SW_TYPE_CC = 1, 	
		DNC_SW_TYPE_PLC = 2, 	
		DNC_SW_TYPE_MP_UIMS = 3, 	
		DNC_SW_TYPE_MP_ADMS = 4, 	
		DNC_SW_TYPE_TNC_MODEL = 5, 	
		DNC_SW_TYPE_TNC_SG = 6, 	
		DNC_SW_TYPE_TNC_DSP1 = 7, 	
		DNC_SW_TYPE_TNC_DSP2 = 8, 	
		DNC_SW_TYPE_TNC_DSP3 = 9, 	
		DNC_SW_TYPE_TNC_DSPSG1 = 10, 	
		DNC_SW_TYPE_TNC_DSPSG2 = 11, 	
		DNC_SW_TYPE_TNC_DSPSG3 = 12, 	
		DNC_SW_TYPE_TNC_ICTL1 = 13, 	
		DNC_SW_TYPE_TNC_ICTL2 = 14, 	
		DNC_SW_TYPE_TNC_ICTL3 = 15, 	
		DNC_SW_TYPE_TNC_OPT = 16, 	
		DNC_SW_TYPE_TNC_OTHER = 17, 	
		DNC_SW_TYPE_UNKNOWN = 18, 	
		DNC_SW_TYPE_NCKERN = 19, 	
		DNC_SW_TYPE_FCL = 20, 	
	}
}
