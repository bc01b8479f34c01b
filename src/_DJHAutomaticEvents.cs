/*
 * Dispatch-only outgoing interface with six callbacks for DNC program, mode, execution and tool
 * changes; each callback has a delegate type with the same signature.
 */
namespace AlroNix
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _DJHAutomaticEvents_EventProvider advises a _DJHAutomaticEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("976C0711-57F4-40FB-9F60-8EE822E71289"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJHAutomaticEvents
    {
        void OnProgramStatusChanged(DNC_EVT_PROGRAM newVal);
        void OnDncModeChanged(DNC_MODE newVal);
        /// <summary>
        /// EventArgs is typed object, so it arrives as a VARIANT.
        /// </summary>
        void OnExecutionMessage(int lMachine, object EventArgs, string bstrMessage);
        void OnProgramChanged(int lMachine, DateTime timestampVal, string bstrProgram);
        /// <summary>
        /// Here the timestamp comes last, whereas OnProgramChanged passes it second.
        /// </summary>
        void OnToolChanged(int lMachine, IJHToolId pCurrentToolId, IJHToolId pNextToolId, DateTime timestampVal);
        void OnExecutionModeChanged(int lMachine, DNC_EXEC_MODE executionModeVal);
    }
}
