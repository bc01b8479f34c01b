/*
 * Execution modes 0 to 7. The values are explicit, so the member at 6 keeps HANDWHEEL at 7
 * whatever happens to it.
 */
namespace AlroNix
{
	public enum DNC_EXEC_MODE
	{
		DNC_EXEC_MANUAL = 0, 	
		DNC_EXEC_MDI = 1, 	
		DNC_EXEC_RPF = 2, 	
		DNC_EXEC_SINGLESTEP = 3, 	
		DNC_EXEC_AUTOMATIC = 4, 	
		DNC_EXEC_OTHER = 5, 	
		DNC_EXEC_SIMULO_TURBO_DEPRECATED = 6, 	
		DNC_EXEC_HANDWHEEL = 7, 	
	}
}
