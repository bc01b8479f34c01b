/*
 * Runs every event of every provider from handler to server and back. Deliveries.Check raises an
 * event on every advised sink and asserts that exactly one handler recorded exactly the raised
 * values. A sink that passed on another event's call, or dropped or reordered an argument,
 * therefore fails. Check raises a shallow clone of the arguments, so reference-typed values such
 * as ToolId, ErrorEntry, DataEntries or PLC arrays reach the handler as the same instances. They
 * then compare equal even without an Equals override. After the removes, an Advised count of 0
 * shows that each remove unadvised the sink its own add created.
 */
using System;
using Xunit;

namespace AlroNix.Tests
{
    /// <summary>
    /// One test per provider: a handler added for each event through the _..._Event interface,
    /// each event raised with values that only its handler receives, then every handler removed.
    /// </summary>
    public class ProviderTests
    {
        /// <summary>
        /// One fixed DateTime shared by several events; the value raised and the one the handler
        /// records are equal, so Check's comparison holds.
        /// </summary>
        private static readonly DateTime Time = new DateTime(2026, 12, 18, 9, 30, 15);

        [Fact]
        public void DJHAutomaticEvents_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_DJHAutomaticEvents));
            var events = d.Server.Events<_DJHAutomaticEvents_Event>();
            _DJHAutomaticEvents_OnProgramStatusChangedEventHandler status = a => d.Record(a);
            _DJHAutomaticEvents_OnDncModeChangedEventHandler mode = a => d.Record(a);
            _DJHAutomaticEvents_OnExecutionMessageEventHandler message = (a, b, c) => d.Record(a, b, c);
            _DJHAutomaticEvents_OnProgramChangedEventHandler program = (a, b, c) => d.Record(a, b, c);
            _DJHAutomaticEvents_OnToolChangedEventHandler tool = (a, b, c, e) => d.Record(a, b, c, e);
            _DJHAutomaticEvents_OnExecutionModeChangedEventHandler execution = (a, b) => d.Record(a, b);
            events.add_OnProgramStatusChanged(status);
            events.add_OnDncModeChanged(mode);
            events.add_OnExecutionMessage(message);
            events.add_OnProgramChanged(program);
            events.add_OnToolChanged(tool);
            events.add_OnExecutionModeChanged(execution);

            // Raise calls all six advised sinks; Assert.Single inside Check shows that only the
            // program-status sink passed this call on to its handler.
            d.Check("OnProgramStatusChanged", DNC_EVT_PROGRAM.DNC_PRG_EVT_ERROR);
            d.Check("OnDncModeChanged", DNC_MODE.DNC_MODE_REMOTE);
            // The handler records its three arguments in parameter order, so Check also catches
            // arguments passed on in the wrong order.
            d.Check("OnExecutionMessage", 2, 4.5, "feed hold");
            d.Check("OnProgramChanged", 3, Time, "programs/part.nc");
            // Check's clone is shallow, so the handler receives these very ToolId objects, and
            // Assert.Equal matches them by reference.
            d.Check("OnToolChanged", 1, new ToolId(), new ToolId(), Time);
            d.Check("OnExecutionModeChanged", 2, DNC_EXEC_MODE.DNC_EXEC_RPF);

            events.remove_OnProgramStatusChanged(status);
            events.remove_OnDncModeChanged(mode);
            events.remove_OnExecutionMessage(message);
            events.remove_OnProgramChanged(program);
            events.remove_OnToolChanged(tool);
            events.remove_OnExecutionModeChanged(execution);
            // Six adds and six removes leave no sink advised on the connection point.
            Assert.Equal(0, d.Advised);

            // Two handlers are re-added so that Release has live sinks to unadvise.
            events.add_OnDncModeChanged(mode);
            events.add_OnToolChanged(tool);
            // Release disposes the provider; Advised of 0 and a raise that reaches no handler show
            // that it unadvised both re-added sinks.
            d.Server.Release();
            Assert.Equal(0, d.Advised);
            Assert.Equal(0, d.Calls("OnDncModeChanged", DNC_MODE.DNC_MODE_LOCAL));
        }

        [Fact]
        public void IJHAutomaticEvents3_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_IJHAutomaticEvents3));
            var events = d.Server.Events<_IJHAutomaticEvents3_Event>();
            // The add methods of _IJHAutomaticEvents3_Event take delegate types named after
            // _IJHAutomaticEvents and _IJHAutomaticEvents2 for five events. Only
            // OnExecutionModeChanged uses an _IJHAutomaticEvents3 delegate.
            _IJHAutomaticEvents_OnProgramStatusChangedEventHandler status = a => d.Record(a);
            _IJHAutomaticEvents_OnDncModeChangedEventHandler mode = a => d.Record(a);
            _IJHAutomaticEvents2_OnExecutionMessageEventHandler message = (a, b, c) => d.Record(a, b, c);
            _IJHAutomaticEvents2_OnProgramChangedEventHandler program = (a, b, c) => d.Record(a, b, c);
            _IJHAutomaticEvents2_OnToolChangedEventHandler tool = (a, b, c, e) => d.Record(a, b, c, e);
            _IJHAutomaticEvents3_OnExecutionModeChangedEventHandler execution = (a, b) => d.Record(a, b);
            events.add_OnProgramStatusChanged(status);
            events.add_OnDncModeChanged(mode);
            events.add_OnExecutionMessage(message);
            events.add_OnProgramChanged(program);
            events.add_OnToolChanged(tool);
            events.add_OnExecutionModeChanged(execution);

            d.Check("OnProgramStatusChanged", DNC_EVT_PROGRAM.DNC_PRG_EVT_COMPLETED);
            d.Check("OnDncModeChanged", DNC_MODE.DNC_MODE_REMOTE);
            d.Check("OnExecutionMessage", 1, 17, "M30");
            d.Check("OnProgramChanged", 2, Time, "programs/frame.nc");
            d.Check("OnToolChanged", 3, new ToolId(), new ToolId(), Time);
            d.Check("OnExecutionModeChanged", 1, DNC_EXEC_MODE.DNC_EXEC_MDI);

            events.remove_OnProgramStatusChanged(status);
            events.remove_OnDncModeChanged(mode);
            events.remove_OnExecutionMessage(message);
            events.remove_OnProgramChanged(program);
            events.remove_OnToolChanged(tool);
            events.remove_OnExecutionModeChanged(execution);
            // No Release follows, because every sink is already unadvised after the removes.
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void DJHAxesPositionStreamingEvents_reach_their_handler()
        {
            var d = new Deliveries(typeof(_DJHAxesPositionStreamingEvents));
            var events = d.Server.Events<_DJHAxesPositionStreamingEvents_Event>();
            _DJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler available = () => d.Record();
            events.add_OnAxesPositionsAvailable(available);

            // With no arguments, Check expects the one advised handler to record a single empty
            // array.
            d.Check("OnAxesPositionsAvailable");

            events.remove_OnAxesPositionsAvailable(available);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void IJHAxesPositionStreamingEvents_reach_their_handler()
        {
            var d = new Deliveries(typeof(_IJHAxesPositionStreamingEvents));
            var events = d.Server.Events<_IJHAxesPositionStreamingEvents_Event>();
            _IJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler available = () => d.Record();
            events.add_OnAxesPositionsAvailable(available);

            // Same path as the _DJHAxesPositionStreamingEvents test, through the other provider.
            d.Check("OnAxesPositionsAvailable");

            events.remove_OnAxesPositionsAvailable(available);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void DJHErrorEvents_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_DJHErrorEvents));
            var events = d.Server.Events<_DJHErrorEvents_Event>();
            // Four events on one provider, including OnError2 and OnErrorCleared2, each carrying
            // one ErrorEntry.
            _DJHErrorEvents_OnErrorEventHandler error = (a, b, c, e, f) => d.Record(a, b, c, e, f);
            _DJHErrorEvents_OnErrorClearedEventHandler cleared = (a, b) => d.Record(a, b);
            _DJHErrorEvents_OnError2EventHandler error2 = a => d.Record(a);
            _DJHErrorEvents_OnErrorCleared2EventHandler cleared2 = a => d.Record(a);
            events.add_OnError(error);
            events.add_OnErrorCleared(cleared);
            events.add_OnError2(error2);
            events.add_OnErrorCleared2(cleared2);

            // Five arguments of mixed kinds, recorded in order; Check fails if the sink reorders
            // or drops any of them.
            d.Check("OnError", DNC_ERROR_GROUP.DNC_EG_PROGRAMING, 4711, DNC_ERROR_CLASS.DNC_EC_FEEDHOLD, "Limit switch X+", 2);
            d.Check("OnErrorCleared", 4711, 2);
            // OnError2 and OnErrorCleared2 carry the same kind of argument. Assert.Single shows
            // that each call reached only the handler of its own event, not both.
            d.Check("OnError2", new ErrorEntry());
            d.Check("OnErrorCleared2", new ErrorEntry());

            events.remove_OnError(error);
            events.remove_OnErrorCleared(cleared);
            events.remove_OnError2(error2);
            events.remove_OnErrorCleared2(cleared2);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void IJHErrorEvents_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_IJHErrorEvents));
            var events = d.Server.Events<_IJHErrorEvents_Event>();
            // The _2 delegate types are the ones taken by the add and remove methods of
            // _IJHErrorEvents_Event.
            _IJHErrorEvents_OnErrorEventHandler_2 error = (a, b, c, e, f) => d.Record(a, b, c, e, f);
            _IJHErrorEvents_OnErrorClearedEventHandler_2 cleared = (a, b) => d.Record(a, b);
            events.add_OnError(error);
            events.add_OnErrorCleared(cleared);

            d.Check("OnError", DNC_ERROR_GROUP.DNC_EG_OPERATING, 310, DNC_ERROR_CLASS.DNC_EC_WARNING, "Spindle?", 1);
            d.Check("OnErrorCleared", 310, 1);

            events.remove_OnError(error);
            events.remove_OnErrorCleared(cleared);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void DJHMachineEvents2_reach_their_handler()
        {
            var d = new Deliveries(typeof(_DJHMachineEvents2));
            var events = d.Server.Events<_DJHMachineEvents2_Event>();
            _DJHMachineEvents2_OnStateChangedEventHandler state = a => d.Record(a);
            events.add_OnStateChanged(state);

            // The enum value is recorded boxed, and Assert.Equal compares it with the raised
            // value.
            d.Check("OnStateChanged", DNC_EVT_STATE.DNC_EVT_STATE_MACHINE_AVAILABLE);

            events.remove_OnStateChanged(state);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void IJHMachineEvents2_reach_their_handler()
        {
            var d = new Deliveries(typeof(_IJHMachineEvents2));
            var events = d.Server.Events<_IJHMachineEvents2_Event>();
            _IJHMachineEvents2_OnStateChangedEventHandler state = a => d.Record(a);
            events.add_OnStateChanged(state);

            d.Check("OnStateChanged", DNC_EVT_STATE.DNC_EVT_STATE_CONNECTION_LOST);

            events.remove_OnStateChanged(state);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void DJHPlcEvents_reach_their_handler()
        {
            var d = new Deliveries(typeof(_DJHPlcEvents));
            var events = d.Server.Events<_DJHPlcEvents_Event>();
            // The handler records the arrays it received by ref without assigning them, so Check
            // sees the raised instances.
            _DJHPlcEvents_OnPlcDataEventHandler data = (string a, ref Array b, ref Array c) => d.Record(a, b, c);
            events.add_OnPlcData(data);

            // The shallow clone hands the sink the same array objects that Check later expects in
            // the record.
            d.Check("OnPlcData", "01 FF 7A", new[] { "M100", "W200" }, new[] { 1, 2 });

            events.remove_OnPlcData(data);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void IJHPlcEvents_reach_their_handler()
        {
            var d = new Deliveries(typeof(_IJHPlcEvents));
            var events = d.Server.Events<_IJHPlcEvents_Event>();
            _IJHPlcEvents_OnPlcDataEventHandler data = (string a, ref Array b, ref Array c) => d.Record(a, b, c);
            events.add_OnPlcData(data);

            // Same path as the _DJHPlcEvents test, through the _IJHPlcEvents provider with int and
            // bool arrays.
            d.Check("OnPlcData", "zone 1", new[] { 5, 6, 7 }, new[] { true, false, true });

            events.remove_OnPlcData(data);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void DJHTestEvents_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_DJHTestEvents));
            var events = d.Server.Events<_DJHTestEvents_Event>();
            _DJHTestEvents_OnRequestUnlockKeyboardEventHandler unlock = () => d.Record();
            _DJHTestEvents_OnGuiProcessStateChangedEventHandler state = (a, b) => d.Record(a, b);
            _DJHTestEvents_OnGuiProcessGotFocusEventHandler focus = a => d.Record(a);
            events.add_OnRequestUnlockKeyboard(unlock);
            events.add_OnGuiProcessStateChanged(state);
            events.add_OnGuiProcessGotFocus(focus);

            // No arguments: Check passes only if the unlock handler alone recorded, with an empty
            // array.
            d.Check("OnRequestUnlockKeyboard");
            // Two strings in a fixed order, so a sink that swapped process name and state would
            // fail Check.
            d.Check("OnGuiProcessStateChanged", "editor", "running");
            d.Check("OnGuiProcessGotFocus", "editor");

            events.remove_OnRequestUnlockKeyboard(unlock);
            events.remove_OnGuiProcessStateChanged(state);
            events.remove_OnGuiProcessGotFocus(focus);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void IJHTestEvents_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_IJHTestEvents));
            var events = d.Server.Events<_IJHTestEvents_Event>();
            _IJHTestEvents_OnRequestUnlockKeyboardEventHandler unlock = () => d.Record();
            _IJHTestEvents_OnGuiProcessStateChangedEventHandler state = (a, b) => d.Record(a, b);
            _IJHTestEvents_OnGuiProcessGotFocusEventHandler focus = a => d.Record(a);
            events.add_OnRequestUnlockKeyboard(unlock);
            events.add_OnGuiProcessStateChanged(state);
            events.add_OnGuiProcessGotFocus(focus);

            d.Check("OnRequestUnlockKeyboard");
            d.Check("OnGuiProcessStateChanged", "simulator", "stopped");
            d.Check("OnGuiProcessGotFocus", "simulator");

            events.remove_OnRequestUnlockKeyboard(unlock);
            events.remove_OnGuiProcessStateChanged(state);
            events.remove_OnGuiProcessGotFocus(focus);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void DJHTraceEvents_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_DJHTraceEvents));
            var events = d.Server.Events<_DJHTraceEvents_Event>();
            // Each handler records a label because both trace events carry no arguments, and an
            // empty record could not show which handler ran.
            _DJHTraceEvents_OnTraceDataAvailableEventHandler available = () => d.Record("available");
            _DJHTraceEvents_OnTracingAbortedEventHandler aborted = () => d.Record("aborted");
            events.add_OnTraceDataAvailable(available);
            events.add_OnTracingAborted(aborted);

            // Calls gives how many handlers ran, and Got[0] holds the label that names which one,
            // in place of Check.
            Assert.Equal(1, d.Calls("OnTraceDataAvailable"));
            Assert.Equal(new object[] { "available" }, d.Got[0]);
            Assert.Equal(1, d.Calls("OnTracingAborted"));
            Assert.Equal(new object[] { "aborted" }, d.Got[0]);

            events.remove_OnTraceDataAvailable(available);
            events.remove_OnTracingAborted(aborted);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void IJHTraceEvents_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_IJHTraceEvents));
            var events = d.Server.Events<_IJHTraceEvents_Event>();
            // Labels again tell the two argument-less trace events apart, this time for the
            // _IJHTraceEvents provider.
            _IJHTraceEvents_OnTraceDataAvailableEventHandler available = () => d.Record("available");
            _IJHTraceEvents_OnTracingAbortedEventHandler aborted = () => d.Record("aborted");
            events.add_OnTraceDataAvailable(available);
            events.add_OnTracingAborted(aborted);

            Assert.Equal(1, d.Calls("OnTraceDataAvailable"));
            Assert.Equal(new object[] { "available" }, d.Got[0]);
            Assert.Equal(1, d.Calls("OnTracingAborted"));
            Assert.Equal(new object[] { "aborted" }, d.Got[0]);

            events.remove_OnTraceDataAvailable(available);
            events.remove_OnTracingAborted(aborted);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void IJHDataAccessEvents2_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_IJHDataAccessEvents2));
            var events = d.Server.Events<_IJHDataAccessEvents2_Event>();
            // OnData takes a delegate named for _IJHDataAccessEvents, and OnData2 one named for
            // _IJHDataAccessEvents2; both are added through _IJHDataAccessEvents2_Event.
            _IJHDataAccessEvents_OnDataEventHandler data = (a, b, c) => d.Record(a, b, c);
            _IJHDataAccessEvents2_OnData2EventHandler data2 = (a, b, c) => d.Record(a, b, c);
            events.add_OnData(data);
            events.add_OnData2(data2);

            d.Check("OnData", 12, Time, 250.5);
            // The DataEntries instance reaches the handler by reference through the shallow clone,
            // so Check finds it equal.
            d.Check("OnData2", 13, Time, new DataEntries());

            events.remove_OnData(data);
            events.remove_OnData2(data2);
            Assert.Equal(0, d.Advised);
        }

        [Fact]
        public void IJHFileSystemEvents_reach_their_handlers()
        {
            var d = new Deliveries(typeof(_IJHFileSystemEvents));
            var events = d.Server.Events<_IJHFileSystemEvents_Event>();
            _IJHFileSystemEvents_OnFileTransferEndEventHandler end = (a, b) => d.Record(a, b);
            _IJHFileSystemEvents_OnFileTransferProgressEventHandler progress = (a, b, c) => d.Record(a, b, c);
            _IJHFileSystemEvents_OnFileChangedEventHandler changed = a => d.Record(a);
            events.add_OnFileTransferEnd(end);
            events.add_OnFileTransferProgress(progress);
            events.add_OnFileChanged(changed);

            // OnFileTransferEnd and OnFileTransferProgress both carry 42; Assert.Single still
            // shows that each call reached only its own handler.
            d.Check("OnFileTransferEnd", 0, 42);
            d.Check("OnFileTransferProgress", 1, 65, 42);
            d.Check("OnFileChanged", "programs/part.nc");

            events.remove_OnFileTransferEnd(end);
            events.remove_OnFileTransferProgress(progress);
            events.remove_OnFileChanged(changed);
            // All three file-system sinks are unadvised after their removes.
            Assert.Equal(0, d.Advised);
        }
    }
}
