namespace AlroNix
{
    /// <summary>
    /// Sink for the error event interface; like the automatic-events helper it is advised once per
    /// subscription and forwards only to the delegate it holds.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJHErrorEvents_SinkHelper : AlroNix._IJHErrorEvents
    {
        /// <summary>
        /// Filled only by add_OnError on the error provider; null on helpers created for
        /// cleared-error subscriptions.
        /// </summary>
        public AlroNix._IJHErrorEvents_OnErrorEventHandler_2 m_OnErrorDelegate;
        /// <summary>
        /// Filled only by add_OnErrorCleared; null otherwise.
        /// </summary>
        public AlroNix._IJHErrorEvents_OnErrorClearedEventHandler_2 m_OnErrorClearedDelegate;
        ///Member variable for recording the cookie of the event sink
        public int m_dwCookie;

        /// <summary>
        /// Passes group, number, class, text and channel through unchanged and in the source's
        /// order; a helper created for cleared errors does nothing here.
        /// </summary>
        public void OnError(AlroNix.DNC_ERROR_GROUP errorGroup, int errorNumber, AlroNix.DNC_ERROR_CLASS errorClass, string errorText, int channel)
        {
            if (m_OnErrorDelegate != null)
                m_OnErrorDelegate(errorGroup, errorNumber, errorClass, errorText, channel);
        }

        /// <summary>
        /// Forwards only the error number and channel; a helper created for OnError skips this
        /// call.
        /// </summary>
        public void OnErrorCleared(int errorNumber, int channel)
        {
            if (m_OnErrorClearedDelegate != null)
                m_OnErrorClearedDelegate(errorNumber, channel);
        }

        /// <summary>
        /// Internal so helpers come only from the provider; the cookie stays zero until Advise has
        /// run.
        /// </summary>
        internal _IJHErrorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnErrorDelegate = null;
            m_OnErrorClearedDelegate = null;
        }

    }
}
