namespace AlroNix {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Sink for the parameterless positions-available notification; one instance exists per handler
    /// added.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IJHAxesPositionStreamingEvents_SinkHelper : _IJHAxesPositionStreamingEvents {
        
        /// <summary>
        /// Null unless this sink was created for an axes-position handler.
        /// </summary>
        public _IJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler m_OnAxesPositionsAvailableDelegate;
        
        /// <summary>
        /// Advise cookie kept for a later Unadvise of this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Carries no data, so the handler must fetch the positions itself through other calls.
        /// </summary>
        public void OnAxesPositionsAvailable() {
            if ((this.m_OnAxesPositionsAvailableDelegate != null)) {
                this.m_OnAxesPositionsAvailableDelegate();
            }
        }
        
        /// <summary>
        /// Internal constructor; the cookie and delegate are filled in after Advise.
        /// </summary>
        internal _IJHAxesPositionStreamingEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnAxesPositionsAvailableDelegate = null;
        }
    }
}
