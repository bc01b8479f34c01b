// Does the host's part: one server object (the stand-in in stubs/), handlers added through the
// library's _..._Event interfaces, a few events raised, the handlers removed, the object released.
using System;
using AlroNix;
using Stubs;

internal static class Program
{
    private static void Main()
    {
        // The two source interface types given here are the same ones later passed to Raise, so
        // each raised event names one of them.
        var server = new Controller(typeof(_DJHMachineEvents2), typeof(_DJHAutomaticEvents));
        // Each Events<T> call gives a view typed as one _..._Event interface, and machine and
        // automatic are used only to add and remove handlers.
        var machine = server.Events<_DJHMachineEvents2_Event>();
        var automatic = server.Events<_DJHAutomaticEvents_Event>();

        // Each handler is held in a variable because remove_ needs the very delegate that add_
        // got; a second lambda with the same body is a different delegate and would leave the
        // first one attached.
        _DJHMachineEvents2_OnStateChangedEventHandler onState =
            state => Console.WriteLine("state changed: {0}", state);
        _DJHAutomaticEvents_OnProgramStatusChangedEventHandler onStatus =
            status => Console.WriteLine("program status changed: {0}", status);
        // current and next are printed only as set or none, so the raise below with two nulls
        // prints current none, next none; {3:u} writes the time in universal sortable form.
        _DJHAutomaticEvents_OnToolChangedEventHandler onTool =
            (channel, current, next, time) => Console.WriteLine("tool changed: channel {0}, current {1}, next {2}, at {3:u}",
                channel, current == null ? "none" : "set", next == null ? "none" : "set", time);

        machine.add_OnStateChanged(onState);
        automatic.add_OnProgramStatusChanged(onStatus);
        automatic.add_OnToolChanged(onTool);

        // Raise takes the source interface type, the event name as a string and then the event's
        // arguments in order.
        server.Raise(typeof(_DJHMachineEvents2), "OnStateChanged", DNC_EVT_STATE.DNC_EVT_STATE_MACHINE_AVAILABLE);
        server.Raise(typeof(_DJHAutomaticEvents), "OnProgramStatusChanged", DNC_EVT_PROGRAM.DNC_PRG_EVT_STARTED);
        server.Raise(typeof(_DJHAutomaticEvents), "OnToolChanged", 1, null, null, new DateTime(2026, 12, 18, 10, 30, 0));
        server.Raise(typeof(_DJHAutomaticEvents), "OnProgramStatusChanged", DNC_EVT_PROGRAM.DNC_PRG_EVT_FINISHED);

        // These are the same instances that were added, which is what lets the removal match.
        machine.remove_OnStateChanged(onState);
        automatic.remove_OnProgramStatusChanged(onStatus);
        automatic.remove_OnToolChanged(onTool);

        // Nobody receives this one.
        server.Raise(typeof(_DJHMachineEvents2), "OnStateChanged", DNC_EVT_STATE.DNC_EVT_STATE_MACHINE_SHUTTING_DOWN);

        // This is called last, after every handler has been removed.
        server.Release();
    }
}
