/*
 * Declares the outgoing interface for six automatic-mode events. Unlike the IDispatch event
 * interfaces beside it, this one is IUnknown-based, so the source calls it through vtable slots.
 */
namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _IJHAutomaticEvents3_EventProvider advises a _IJHAutomaticEvents3_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("F620BABE-3BCC-468D-BDB7-4508793B28AB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IJHAutomaticEvents3
    {
        /// <summary>
        /// Slots follow declaration order, so reordering these methods would route calls to the
        /// wrong handlers.
        /// </summary>
        void OnProgramStatusChanged(AlroNix.DNC_EVT_PROGRAM programEvent);
        void OnDncModeChanged(AlroNix.DNC_MODE dncMode);
        void OnExecutionMessage(int channel, object numericValue, string text);
        void OnProgramChanged(int channel, System.DateTime timestamp, string programName);
        void OnToolChanged(int channel, AlroNix.IJHToolId oldTool, AlroNix.IJHToolId newTool, System.DateTime timestamp);
        void OnExecutionModeChanged(int channel, AlroNix.DNC_EXEC_MODE executionMode);
    }
}
