namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _DJHPlcEvents. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DJHPlcEvents), typeof(_DJHPlcEvents_EventProvider))]
    public interface _DJHPlcEvents_Event
    {
        void add_OnPlcData(_DJHPlcEvents_OnPlcDataEventHandler handler);
        void remove_OnPlcData(_DJHPlcEvents_OnPlcDataEventHandler handler);
    }
}
