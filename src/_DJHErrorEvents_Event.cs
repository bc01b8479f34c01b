namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _DJHErrorEvents. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DJHErrorEvents), typeof(_DJHErrorEvents_EventProvider))]
    public interface _DJHErrorEvents_Event
    {
        void add_OnError(_DJHErrorEvents_OnErrorEventHandler handler);
        void add_OnErrorCleared(_DJHErrorEvents_OnErrorClearedEventHandler handler);
        void add_OnError2(_DJHErrorEvents_OnError2EventHandler handler);
        void add_OnErrorCleared2(_DJHErrorEvents_OnErrorCleared2EventHandler handler);
        void remove_OnError(_DJHErrorEvents_OnErrorEventHandler handler);
        void remove_OnErrorCleared(_DJHErrorEvents_OnErrorClearedEventHandler handler);
        void remove_OnError2(_DJHErrorEvents_OnError2EventHandler handler);
        void remove_OnErrorCleared2(_DJHErrorEvents_OnErrorCleared2EventHandler handler);
    }
}
