/*
 * Parameterless handler for OnTracingAborted, added and removed through _IJHTraceEvents_Event.
 */
namespace AlroNix
{
    public delegate void _IJHTraceEvents_OnTracingAbortedEventHandler();
}
