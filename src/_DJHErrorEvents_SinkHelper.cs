namespace AlroNix
{
    /// <summary>
    /// Sink for an interface carrying the two error events plus second forms that deliver a whole
    /// error entry object. Each method forwards only when its delegate field is set, so one helper
    /// can serve any mix of the four.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DJHErrorEvents_SinkHelper : AlroNix._DJHErrorEvents
    {
        /// <summary>
        /// Delegate type taken from the same interface, not the one used by the other error helper.
        /// </summary>
        public _DJHErrorEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _DJHErrorEvents_OnErrorClearedEventHandler m_OnErrorClearedDelegate;
        /// <summary>
        /// Receives the complete error entry instead of separate fields.
        /// </summary>
        public AlroNix._DJHErrorEvents_OnError2EventHandler m_OnError2Delegate;
        public AlroNix._DJHErrorEvents_OnErrorCleared2EventHandler m_OnErrorCleared2Delegate;
        ///Member variable for recording the cookie of the event sink
        public int m_dwCookie;

        /// <summary>
        /// Same argument list as the other error sink's OnError, forwarded unchanged.
        /// </summary>
        public void OnError(AlroNix.DNC_ERROR_GROUP errorGroup, int errorNumber, AlroNix.DNC_ERROR_CLASS errorClass, string errorText, int channel)
        {
            if (m_OnErrorDelegate != null)
                m_OnErrorDelegate(errorGroup, errorNumber, errorClass, errorText, channel);
        }

        /// <summary>
        /// Forwards number and channel of a cleared error when a delegate is set.
        /// </summary>
        public void OnErrorCleared(int errorNumber, int channel)
        {
            if (m_OnErrorClearedDelegate != null)
                m_OnErrorClearedDelegate(errorNumber, channel);
        }

        /// <summary>
        /// The entry object is passed through as received from the COM source.
        /// </summary>
        public void OnError2(AlroNix.JHErrorEntry errorEntry)
        {
            if (m_OnError2Delegate != null)
                m_OnError2Delegate(errorEntry);
        }

        /// <summary>
        /// Forwards the entry of a cleared error; a null field means nothing is called.
        /// </summary>
        public void OnErrorCleared2(AlroNix.JHErrorEntry errorEntry)
        {
            if (m_OnErrorCleared2Delegate != null)
                m_OnErrorCleared2Delegate(errorEntry);
        }

        /// <summary>
        /// All four delegates start null and the cookie zero, so every event is ignored until a
        /// field is set.
        /// </summary>
        internal _DJHErrorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnErrorDelegate = null;
            m_OnErrorClearedDelegate = null;
            m_OnError2Delegate = null;
            m_OnErrorCleared2Delegate = null;
        }

    }
}
