namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _DJHMachineEvents2. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DJHMachineEvents2), typeof(_DJHMachineEvents2_EventProvider))]
    public interface _DJHMachineEvents2_Event
    {
        void add_OnStateChanged(_DJHMachineEvents2_OnStateChangedEventHandler handler);
        void remove_OnStateChanged(_DJHMachineEvents2_OnStateChangedEventHandler handler);
    }
}
