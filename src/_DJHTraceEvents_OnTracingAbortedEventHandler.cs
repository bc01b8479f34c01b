/*
 * Parameterless handler type for the tracing-aborted event.
 */
namespace AlroNix
{
    public delegate void _DJHTraceEvents_OnTracingAbortedEventHandler();
}
