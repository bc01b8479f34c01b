namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _IJHPlcEvents. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IJHPlcEvents), typeof(_IJHPlcEvents_EventProvider))]
    public interface _IJHPlcEvents_Event
    {
        void add_OnPlcData(_IJHPlcEvents_OnPlcDataEventHandler handler);
        void remove_OnPlcData(_IJHPlcEvents_OnPlcDataEventHandler handler);
    }
}
