/*
 * Names the control types as consecutive values 0 to 14, with the _NCK-suffixed ones from 5 on.
 * DNC_CNC_TYPE_ATEKM is 0, so an unset field reads as that type, since no member stands for
 * unknown.
 */
namespace AlroNix
{
	public enum DNC_CNC_TYPE
	{
		DNC_CNC_TYPE_ATEKM = 0, 	
		DNC_CNC_TYPE_ITNC = 1, 	
		DNC_CNC_TYPE_MILLPLUS = 2, 	
		DNC_CNC_TYPE_MILLPLUSIT = 3, 	
		DNC_CNC_TYPE_TURNPLUS = 4, 	
		DNC_CNC_TYPE_MILLPLUSIT_NCK = 5, 	
		DNC_CNC_TYPE_MANUALPLUS_NCK = 6, 	
		DNC_CNC_TYPE_ATEKM_NCK = 7, 	
		DNC_CNC_TYPE_TNC320_NCK = 8, 	
		DNC_CNC_TYPE_GRINDPLUS_NCK = 9, 	
		DNC_CNC_TYPE_TNC6xx_NCK = 10, 	
		DNC_CNC_TYPE_AR6000_NCK = 11, 	
		DNC_CNC_TYPE_CNCPILOT6xx_NCK = 12, 	
		DNC_CNC_TYPE_TNC128_NCK = 13, 	
		DNC_CNC_TYPE_GRINDPLUS640_NCK = 14, 	
	}
}
