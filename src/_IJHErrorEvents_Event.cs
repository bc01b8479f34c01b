namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _IJHErrorEvents. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IJHErrorEvents), typeof(_IJHErrorEvents_EventProvider))]
    public interface _IJHErrorEvents_Event
    {
        void add_OnError(_IJHErrorEvents_OnErrorEventHandler_2 handler);
        void add_OnErrorCleared(_IJHErrorEvents_OnErrorClearedEventHandler_2 handler);
        void remove_OnError(_IJHErrorEvents_OnErrorEventHandler_2 handler);
        void remove_OnErrorCleared(_IJHErrorEvents_OnErrorClearedEventHandler_2 handler);
    }
}
