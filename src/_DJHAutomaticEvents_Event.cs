/*
 * Declares the managed event interface for the automatic-events source, with one add_ and one
 * remove_ method for each of its six events. Each method takes that event's handler delegate.
 */
namespace AlroNix
{
    /// <summary>
    /// The attribute names the COM source interface first and the provider class second. That
    /// provider implements these methods by advising or unadvising one COM sink per handler.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DJHAutomaticEvents), typeof(_DJHAutomaticEvents_EventProvider))]
    public interface _DJHAutomaticEvents_Event
    {
        void add_OnProgramStatusChanged(_DJHAutomaticEvents_OnProgramStatusChangedEventHandler handler);
        void add_OnDncModeChanged(_DJHAutomaticEvents_OnDncModeChangedEventHandler handler);
        void add_OnExecutionMessage(_DJHAutomaticEvents_OnExecutionMessageEventHandler handler);
        void add_OnProgramChanged(_DJHAutomaticEvents_OnProgramChangedEventHandler handler);
        void add_OnToolChanged(_DJHAutomaticEvents_OnToolChangedEventHandler handler);
        void add_OnExecutionModeChanged(_DJHAutomaticEvents_OnExecutionModeChangedEventHandler handler);
        void remove_OnProgramStatusChanged(_DJHAutomaticEvents_OnProgramStatusChangedEventHandler handler);
        void remove_OnDncModeChanged(_DJHAutomaticEvents_OnDncModeChangedEventHandler handler);
        void remove_OnExecutionMessage(_DJHAutomaticEvents_OnExecutionMessageEventHandler handler);
        void remove_OnProgramChanged(_DJHAutomaticEvents_OnProgramChangedEventHandler handler);
        void remove_OnToolChanged(_DJHAutomaticEvents_OnToolChangedEventHandler handler);
        void remove_OnExecutionModeChanged(_DJHAutomaticEvents_OnExecutionModeChangedEventHandler handler);
    }
}
