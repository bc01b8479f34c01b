/*
 * Checks how an event provider handles its subscriptions. It covers which sink forwards which
 * event, removes that match nothing, and when the connection point is looked up and given up. It
 * also covers what Release does to advised sinks, lookups that fail, ref arguments flowing back to
 * the server, and construction on an object that is not a connection-point container. Each test
 * builds a Controller offering one source interface and gets the provider through Events. It reads
 * Advised for the number of live sinks and Lookups for successful connection-point lookups. Every
 * test that advises a sink ends with Release, so no provider still holds a connection point
 * afterwards.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Stubs;
using Xunit;

namespace AlroNix.Tests
{
    /// <summary>
    /// The rules the providers rest on, each checked on one provider.
    /// </summary>
    public class ProviderRuleTests
    {
        /// <summary>
        /// The HRESULT that Controller's FindConnectionPoint throws when it offers no interface
        /// with the requested GUID; the failing-add test expects it as the COMException's
        /// ErrorCode.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        [Fact]
        public void Each_add_is_one_subscription_for_one_event()
        {
            var d = new Deliveries(typeof(_DJHAutomaticEvents));
            var events = d.Server.Events<_DJHAutomaticEvents_Event>();
            _DJHAutomaticEvents_OnDncModeChangedEventHandler mode = a => d.Record(a);
            _DJHAutomaticEvents_OnProgramStatusChangedEventHandler status = a => d.Record(a);
            events.add_OnDncModeChanged(mode);
            events.add_OnProgramStatusChanged(status);

            // A sink forwards only its own event.
            Assert.Equal(1, d.Calls("OnDncModeChanged", DNC_MODE.DNC_MODE_LOCAL));

            // The same handler added twice is called twice and needs two removes.
            events.add_OnDncModeChanged(mode);
            Assert.Equal(2, d.Calls("OnDncModeChanged", DNC_MODE.DNC_MODE_LOCAL));
            events.remove_OnDncModeChanged(mode);
            Assert.Equal(1, d.Calls("OnDncModeChanged", DNC_MODE.DNC_MODE_LOCAL));
            events.remove_OnDncModeChanged(mode);
            Assert.Equal(0, d.Calls("OnDncModeChanged", DNC_MODE.DNC_MODE_LOCAL));
            // Removing the mode handler twice left the program-status subscription alone; its sink
            // still forwards exactly one call.
            Assert.Equal(1, d.Calls("OnProgramStatusChanged", DNC_EVT_PROGRAM.DNC_PRG_EVT_STARTED));
            // Release disposes the provider, which unadvises the sink that is still advised.
            d.Server.Release();
        }

        [Fact]
        public void Removing_a_handler_never_added_changes_nothing()
        {
            var d = new Deliveries(typeof(_IJHErrorEvents));
            var events = d.Server.Events<_IJHErrorEvents_Event>();
            _IJHErrorEvents_OnErrorClearedEventHandler_2 cleared = (a, b) => d.Record(a, b);
            _IJHErrorEvents_OnErrorClearedEventHandler_2 other = (a, b) => d.Record(b, a);

            // A remove before any add has no subscription to end, and the provider does not look
            // up the connection point for it, so Lookups stays 0.
            events.remove_OnErrorCleared(cleared);
            Assert.Equal(0, d.Server.Lookups);

            events.add_OnErrorCleared(cleared);
            // other is a distinct delegate of the same type; only an equal delegate matches a
            // subscription, so cleared stays advised.
            events.remove_OnErrorCleared(other);
            Assert.Equal(1, d.Advised);
            // other records its arguments swapped, so receiving 12, 1 rather than 1, 12 shows that
            // cleared is the handler still called.
            d.Check("OnErrorCleared", 12, 1);
            d.Server.Release();
        }

        [Fact]
        public void The_last_remove_releases_the_connection_and_the_next_add_looks_it_up_again()
        {
            var d = new Deliveries(typeof(_DJHTestEvents));
            var events = d.Server.Events<_DJHTestEvents_Event>();
            _DJHTestEvents_OnGuiProcessGotFocusEventHandler focus = a => d.Record(a);
            _DJHTestEvents_OnRequestUnlockKeyboardEventHandler unlock = () => d.Record();
            events.add_OnGuiProcessGotFocus(focus);
            events.add_OnRequestUnlockKeyboard(unlock);
            // Two adds on one provider share a single successful lookup of the connection point.
            Assert.Equal(1, d.Server.Lookups);

            events.remove_OnGuiProcessGotFocus(focus);
            events.add_OnGuiProcessGotFocus(focus);
            // With unlock still advised, the provider keeps its connection point, so re-adding
            // focus needs no second lookup.
            Assert.Equal(1, d.Server.Lookups);
            Assert.Equal(2, d.Advised);

            events.remove_OnGuiProcessGotFocus(focus);
            events.remove_OnRequestUnlockKeyboard(unlock);
            Assert.Equal(0, d.Advised);

            events.add_OnGuiProcessGotFocus(focus);
            // The last remove gave up the connection point, so this add had to find it again,
            // making two lookups in all.
            Assert.Equal(2, d.Server.Lookups);
            d.Check("OnGuiProcessGotFocus", "editor");
            d.Server.Release();
        }

        [Fact]
        public void Release_unadvises_every_sink_of_a_provider_that_calls_Finalize_directly()
        {
            var d = new Deliveries(typeof(_IJHTraceEvents));
            var events = d.Server.Events<_IJHTraceEvents_Event>();
            _IJHTraceEvents_OnTraceDataAvailableEventHandler available = () => d.Record("available");
            _IJHTraceEvents_OnTracingAbortedEventHandler aborted = () => d.Record("aborted");
            events.add_OnTraceDataAvailable(available);
            events.add_OnTracingAborted(aborted);

            // Release disposes the provider, and both of its sinks are unadvised; raising
            // afterwards reaches no handler.
            d.Server.Release();
            Assert.Equal(0, d.Advised);
            Assert.Equal(0, d.Calls("OnTraceDataAvailable"));

            // events still refers to the disposed provider, because Release cleared Controller's
            // cache. The provider accepts the add, looks the connection point up again (Lookups
            // becomes 2), and the new sink is called.
            events.add_OnTracingAborted(aborted);
            Assert.Equal(2, d.Server.Lookups);
            Assert.Equal(1, d.Calls("OnTracingAborted"));
            d.Server.Release();
        }

        [Fact]
        public void Release_unadvises_every_sink_of_a_provider_that_calls_Finalize_by_reflection()
        {
            var d = new Deliveries(typeof(_IJHFileSystemEvents));
            var events = d.Server.Events<_IJHFileSystemEvents_Event>();
            _IJHFileSystemEvents_OnFileChangedEventHandler changed = a => d.Record(a);
            _IJHFileSystemEvents_OnFileTransferEndEventHandler end = (a, b) => d.Record(a, b);
            events.add_OnFileChanged(changed);
            events.add_OnFileTransferEnd(end);

            // Same outcome as the trace test, shown for the file-system provider with two sinks
            // advised before Release.
            d.Server.Release();
            Assert.Equal(0, d.Advised);
            Assert.Equal(0, d.Calls("OnFileChanged", "programs/a.nc"));

            events.add_OnFileChanged(changed);
            Assert.Equal(2, d.Server.Lookups);
            d.Check("OnFileChanged", "programs/b.nc");
            d.Server.Release();
        }

        [Fact]
        public void Adding_on_an_object_without_the_interface_throws_every_time()
        {
            // The object offers only _DJHMachineEvents2, yet creating the PLC provider succeeds,
            // because the lookup happens on add, not on construction.
            var server = new Controller(typeof(_DJHMachineEvents2));
            var events = server.Events<_DJHPlcEvents_Event>();
            // Explicit parameter types are required because the delegate has ref parameters.
            _DJHPlcEvents_OnPlcDataEventHandler data = (string a, ref Array b, ref Array c) => { };

            Assert.Equal(CONNECT_E_NOCONNECTION, Assert.Throws<COMException>(() => events.add_OnPlcData(data)).ErrorCode);
            // The second add fails with the same code, so the failed first add left nothing that
            // changes the next attempt.
            Assert.Equal(CONNECT_E_NOCONNECTION, Assert.Throws<COMException>(() => events.add_OnPlcData(data)).ErrorCode);
        }

        [Fact]
        public void Arrays_a_PLC_handler_assigns_come_back_to_the_server()
        {
            var d = new Deliveries(typeof(_IJHPlcEvents));
            var events = d.Server.Events<_IJHPlcEvents_Event>();
            _IJHPlcEvents_OnPlcDataEventHandler data = (string zone, ref Array values, ref Array validities) =>
            {
                // Assigning through ref replaces the arrays the server passed in, rather than
                // filling them.
                values = new[] { 10, 20 };
                validities = new[] { true, false };
            };
            events.add_OnPlcData(data);

            // Raise invokes the sink by reflection, which writes ref results back into the
            // argument array it then returns. Empty arrays go in, and the handler's arrays come
            // out.
            object[] back = d.Server.Raise(typeof(_IJHPlcEvents), "OnPlcData", "zone 2", new int[0], new bool[0]);

            // The zone string is passed through unchanged, and both array slots now hold the
            // handler's arrays.
            Assert.Equal(new object[] { "zone 2", new[] { 10, 20 }, new[] { true, false } }, back);
            d.Server.Release();
        }

        [Fact]
        public void A_provider_for_an_object_without_connection_points_throws_InvalidCastException()
        {
            var wiring = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_IJHDataAccessEvents2_Event), typeof(ComEventInterfaceAttribute));

            // A plain object is not an IConnectionPointContainer. The provider's constructor
            // throws InvalidCastException, and Activator.CreateInstance wraps it in
            // TargetInvocationException.
            var thrown = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(wiring.EventProvider, new object()));
            Assert.IsType<InvalidCastException>(thrown.InnerException);
        }
    }
}
