/*
 * Declares the subscribe and unsubscribe pair for the state-changed event. The Obsolete attribute
 * makes every use produce a warning that points callers to _DJHAutomaticEvents.
 */
using System;
#pragma warning disable 1591
namespace AlroNix {
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IJHMachineEvents2), typeof(_IJHMachineEvents2_EventProvider))]
    [Obsolete("_IJHMachineEvents2 is obsolete. You should use _DJHAutomaticEvents instead")]
    public interface _IJHMachineEvents2_Event
    {
        void add_OnStateChanged(_IJHMachineEvents2_OnStateChangedEventHandler handler);
        void remove_OnStateChanged(_IJHMachineEvents2_OnStateChangedEventHandler handler);
    }
}
