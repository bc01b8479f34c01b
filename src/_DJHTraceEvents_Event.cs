namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _DJHTraceEvents. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DJHTraceEvents), typeof(_DJHTraceEvents_EventProvider))]
    public interface _DJHTraceEvents_Event
    {
        void add_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        void add_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler handler);
        void remove_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        void remove_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler handler);
    }
}
