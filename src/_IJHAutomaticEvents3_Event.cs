/*
 * The ComEventInterface attribute links these add/remove pairs to
 * _IJHAutomaticEvents3_EventProvider. That provider gives each add its own helper on one
 * connection point shared by all six events.
 */
namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _IJHAutomaticEvents3. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IJHAutomaticEvents3), typeof(_IJHAutomaticEvents3_EventProvider))]
    public interface _IJHAutomaticEvents3_Event
    {
        /// <summary>
        /// Handler types come from the _IJHAutomaticEvents, _IJHAutomaticEvents2 and
        /// _IJHAutomaticEvents3 delegate families, each matching its event's signature.
        /// </summary>
        void add_OnProgramStatusChanged(_IJHAutomaticEvents_OnProgramStatusChangedEventHandler handler);
        void add_OnDncModeChanged(_IJHAutomaticEvents_OnDncModeChangedEventHandler handler);
        void add_OnExecutionMessage(_IJHAutomaticEvents2_OnExecutionMessageEventHandler handler);
        void add_OnProgramChanged(_IJHAutomaticEvents2_OnProgramChangedEventHandler handler);
        void add_OnToolChanged(_IJHAutomaticEvents2_OnToolChangedEventHandler handler);
        void add_OnExecutionModeChanged(_IJHAutomaticEvents3_OnExecutionModeChangedEventHandler handler);
        /// <summary>
        /// Any remove here can close the shared connection if it drops the last subscription of any
        /// kind.
        /// </summary>
        void remove_OnProgramStatusChanged(_IJHAutomaticEvents_OnProgramStatusChangedEventHandler handler);
        void remove_OnDncModeChanged(_IJHAutomaticEvents_OnDncModeChangedEventHandler handler);
        void remove_OnExecutionMessage(_IJHAutomaticEvents2_OnExecutionMessageEventHandler handler);
        void remove_OnProgramChanged(_IJHAutomaticEvents2_OnProgramChangedEventHandler handler);
        void remove_OnToolChanged(_IJHAutomaticEvents2_OnToolChangedEventHandler handler);
        void remove_OnExecutionModeChanged(_IJHAutomaticEvents3_OnExecutionModeChangedEventHandler handler);
    }
}
