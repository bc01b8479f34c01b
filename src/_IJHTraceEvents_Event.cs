namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _IJHTraceEvents. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IJHTraceEvents), typeof(_IJHTraceEvents_EventProvider))]
    public interface _IJHTraceEvents_Event
    {
        void add_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        void add_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler handler);
        void remove_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        void remove_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler handler);
    }
}
