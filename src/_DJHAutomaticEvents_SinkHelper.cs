/*
 * Receives calls from the COM automatic-events source and forwards each one to a .NET delegate.
 * The provider creates one sink per subscribed handler, sets exactly one delegate field plus the
 * Advise cookie, and keeps the sink in its list. Each callback checks only its own field and does
 * nothing when that field is null. So a sink made by add_OnToolChanged ignores a program-changed
 * call and forwards only tool changes.
 */
namespace AlroNix
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
    /// hides the type in type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DJHAutomaticEvents_SinkHelper : _DJHAutomaticEvents
    {
        public _DJHAutomaticEvents_OnProgramStatusChangedEventHandler m_OnProgramStatusChangedDelegate = null;
        public _DJHAutomaticEvents_OnDncModeChangedEventHandler m_OnDncModeChangedDelegate = null;
        public _DJHAutomaticEvents_OnExecutionMessageEventHandler m_OnExecutionMessageDelegate = null;
        public _DJHAutomaticEvents_OnProgramChangedEventHandler m_OnProgramChangedDelegate = null;
        public _DJHAutomaticEvents_OnToolChangedEventHandler m_OnToolChangedDelegate = null;
        public _DJHAutomaticEvents_OnExecutionModeChangedEventHandler m_OnExecutionModeChangedDelegate = null;
        /// <summary>
        /// Set by the provider from Advise and passed back to Unadvise; it stays zero until then.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Internal, so only this assembly can create sinks.
        /// </summary>
        internal _DJHAutomaticEvents_SinkHelper()
        {
        }

        public void OnProgramStatusChanged(DNC_EVT_PROGRAM newVal)
        {
            if (this.m_OnProgramStatusChangedDelegate != null)
            {
                this.m_OnProgramStatusChangedDelegate(newVal);
            }
        }

        public void OnDncModeChanged(DNC_MODE newVal)
        {
            if (this.m_OnDncModeChangedDelegate != null)
            {
                this.m_OnDncModeChangedDelegate(newVal);
            }
        }

        public void OnExecutionMessage(int lMachine, object EventArgs, string bstrMessage)
        {
            if (this.m_OnExecutionMessageDelegate != null)
            {
                this.m_OnExecutionMessageDelegate(lMachine, EventArgs, bstrMessage);
            }
        }

        public void OnProgramChanged(int lMachine, DateTime timestampVal, string bstrProgram)
        {
            if (this.m_OnProgramChangedDelegate != null)
            {
                this.m_OnProgramChangedDelegate(lMachine, timestampVal, bstrProgram);
            }
        }

        /// <summary>
        /// The arguments pass through in the same order; the sink neither inspects nor replaces the
        /// tool id objects.
        /// </summary>
        public void OnToolChanged(int lMachine, IJHToolId pCurrentToolId, IJHToolId pNextToolId, DateTime timestampVal)
        {
            if (this.m_OnToolChangedDelegate != null)
            {
                this.m_OnToolChangedDelegate(lMachine, pCurrentToolId, pNextToolId, timestampVal);
            }
        }

        public void OnExecutionModeChanged(int lMachine, DNC_EXEC_MODE executionModeVal)
        {
            if (this.m_OnExecutionModeChangedDelegate != null)
            {
                this.m_OnExecutionModeChangedDelegate(lMachine, executionModeVal);
            }
        }
    }
}
