/*
 * Trace sources are numbered 0 to 3; UNKNOWN is 0 and so the default.
 */
namespace AlroNix
{
	public enum DNC_TRACE_SOURCE_TYPE
	{
		DNC_TRACE_SOURCE_TYPE_UNKNOWN = 0, 	
		DNC_TRACE_SOURCE_TYPE_IPO = 1, 	
		DNC_TRACE_SOURCE_TYPE_CCU = 2, 	
		DNC_TRACE_SOURCE_TYPE_PLC = 3, 	
	}
}
