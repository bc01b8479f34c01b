namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _IJHDataAccessEvents2. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IJHDataAccessEvents2), typeof(_IJHDataAccessEvents2_EventProvider))]
    public interface _IJHDataAccessEvents2_Event
    {
        void add_OnData(_IJHDataAccessEvents_OnDataEventHandler handler);
        void add_OnData2(_IJHDataAccessEvents2_OnData2EventHandler handler);
        void remove_OnData(_IJHDataAccessEvents_OnDataEventHandler handler);
        void remove_OnData2(_IJHDataAccessEvents2_OnData2EventHandler handler);
    }
}
