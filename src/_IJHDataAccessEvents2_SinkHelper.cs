namespace AlroNix {
    using System.Runtime.InteropServices;
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJHDataAccessEvents2_SinkHelper : _IJHDataAccessEvents2 {
        
        /// <summary>
        /// Set only on sinks created by add_OnData. On sinks made for OnData2 it stays null, so
        /// those sinks drop OnData calls.
        /// </summary>
        public _IJHDataAccessEvents_OnDataEventHandler m_OnDataDelegate;
        
        /// <summary>
        /// Set only on sinks created by add_OnData2. It stays null on sinks made for OnData.
        /// </summary>
        public _IJHDataAccessEvents2_OnData2EventHandler m_OnData2Delegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it to
        /// Unadvise when the matching handler is removed; it stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every advised sink on the connection point receives this call. Only the sink carrying an
        /// OnData delegate forwards it, so each handler is invoked once per event.
        /// </summary>
        public void OnData(int Id, System.DateTime TimeStamp, object Data) {
            if ((this.m_OnDataDelegate != null)) {
                this.m_OnDataDelegate(Id, TimeStamp, Data);
            }
        }
        
        /// <summary>
        /// Forwards the typed entry list unchanged. The null check makes sinks created for the
        /// plain OnData event ignore this call.
        /// </summary>
        public void OnData2(int Id, System.DateTime TimeStamp, JHDataEntry2List Data) {
            if ((this.m_OnData2Delegate != null)) {
                this.m_OnData2Delegate(Id, TimeStamp, Data);
            }
        }
        
        /// <summary>
        /// Internal so only the providers in this assembly create sinks. A new sink has no cookie
        /// and no delegates; the provider fills in exactly one delegate after advising it.
        /// </summary>
        internal _IJHDataAccessEvents2_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnDataDelegate = null;
            this.m_OnData2Delegate = null;
        }
    }
}
