namespace AlroNix
{
    /// <summary>
    /// Sink object handed to the connection point through Advise. FHidden hides the type from
    /// type-library browsers, and ClassInterfaceType.None keeps a class interface from being
    /// generated, so COM callers reach it only through the event interface it implements. One
    /// helper is created per subscription, so normally exactly one of its delegate fields is
    /// non-null.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJHAutomaticEvents3_SinkHelper : AlroNix._IJHAutomaticEvents3
    {
        /// <summary>
        /// Set only by add_OnProgramStatusChanged on the provider, and null on every helper created
        /// for another event, so those helpers skip this event.
        /// </summary>
        public AlroNix._IJHAutomaticEvents_OnProgramStatusChangedEventHandler m_OnProgramStatusChangedDelegate;
        /// <summary>
        /// Set only by add_OnDncModeChanged; it stays null for helpers advised for other events.
        /// </summary>
        public AlroNix._IJHAutomaticEvents_OnDncModeChangedEventHandler m_OnDncModeChangedDelegate;
        /// <summary>
        /// Filled by add_OnExecutionMessage; the delegate type comes from the earlier event
        /// interface that this one extends.
        /// </summary>
        public _IJHAutomaticEvents2_OnExecutionMessageEventHandler m_OnExecutionMessageDelegate;
        /// <summary>
        /// Filled by add_OnProgramChanged; null otherwise.
        /// </summary>
        public _IJHAutomaticEvents2_OnProgramChangedEventHandler m_OnProgramChangedDelegate;
        /// <summary>
        /// Filled by add_OnToolChanged; null otherwise.
        /// </summary>
        public _IJHAutomaticEvents2_OnToolChangedEventHandler m_OnToolChangedDelegate;
        /// <summary>
        /// Filled by add_OnExecutionModeChanged; this is the one event handled here whose delegate
        /// type belongs to the third interface itself.
        /// </summary>
        public _IJHAutomaticEvents3_OnExecutionModeChangedEventHandler m_OnExecutionModeChangedDelegate;
        ///Member variable for recording the cookie of the event sink
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source on every advised helper. The null check matters because each
        /// helper serves one event only, and because Advise runs before the provider stores the
        /// delegate, an event can arrive while the field is still null.
        /// </summary>
        public void OnProgramStatusChanged(AlroNix.DNC_EVT_PROGRAM programEvent)
        {
            if (m_OnProgramStatusChangedDelegate != null)
                m_OnProgramStatusChangedDelegate(programEvent);
        }

        /// <summary>
        /// Forwards the mode value unchanged; with three subscriptions to other events plus one to
        /// this, only one of the four helpers invokes a delegate.
        /// </summary>
        public void OnDncModeChanged(AlroNix.DNC_MODE dncMode)
        {
            if (m_OnDncModeChangedDelegate != null)
                m_OnDncModeChangedDelegate(dncMode);
        }

        /// <summary>
        /// The numeric value arrives as object, so its runtime type is whatever the COM marshaller
        /// produced from the source's variant; it is passed on without conversion.
        /// </summary>
        public void OnExecutionMessage(int channel, object numericValue, string text)
        {
            if (m_OnExecutionMessageDelegate != null)
                m_OnExecutionMessageDelegate(channel, numericValue, text);
        }

        /// <summary>
        /// Passes channel, timestamp and program name straight through in the same order the COM
        /// source supplied them.
        /// </summary>
        public void OnProgramChanged(int channel, System.DateTime timestamp, string programName)
        {
            if (m_OnProgramChangedDelegate != null)
                m_OnProgramChangedDelegate(channel, timestamp, programName);
        }

        /// <summary>
        /// Forwards both the previous and the new tool identifiers; they are COM interface
        /// references and are passed on as received.
        /// </summary>
        public void OnToolChanged(int channel, AlroNix.IJHToolId oldTool, AlroNix.IJHToolId newTool, System.DateTime timestamp)
        {
            if (m_OnToolChangedDelegate != null)
                m_OnToolChangedDelegate(channel, oldTool, newTool, timestamp);
        }

        /// <summary>
        /// Forwards a per-channel execution mode change to the single delegate this helper was
        /// created for, if any.
        /// </summary>
        public void OnExecutionModeChanged(int channel, AlroNix.DNC_EXEC_MODE executionMode)
        {
            if (m_OnExecutionModeChangedDelegate != null)
                m_OnExecutionModeChangedDelegate(channel, executionMode);
        }

        /// <summary>
        /// Internal, so only the providers in this assembly create helpers. Zero stands for no
        /// connection until the provider stores the cookie returned by Advise.
        /// </summary>
        internal _IJHAutomaticEvents3_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProgramStatusChangedDelegate = null;
            m_OnDncModeChangedDelegate = null;
            m_OnExecutionMessageDelegate = null;
            m_OnProgramChangedDelegate = null;
            m_OnToolChangedDelegate = null;
            m_OnExecutionModeChangedDelegate = null;
        }

    }
}
