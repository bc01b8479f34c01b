namespace AlroNix {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Sink for PLC data callbacks; one instance exists per handler added.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DJHPlcEvents_SinkHelper : _DJHPlcEvents {
        
        /// <summary>
        /// Null until the provider assigns the handler passed to add_OnPlcData.
        /// </summary>
        public _DJHPlcEvents_OnPlcDataEventHandler m_OnPlcDataDelegate;
        
        /// <summary>
        /// Advise cookie used later to unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Mnemonics and Coding are passed by reference, so arrays the handler assigns flow back
        /// out through this call to the caller.
        /// </summary>
        public void OnPlcData(string RawData, ref System.Array Mnemonics, ref System.Array Coding) {
            if ((this.m_OnPlcDataDelegate != null)) {
                this.m_OnPlcDataDelegate(RawData, ref Mnemonics, ref Coding);
            }
        }
        
        /// <summary>
        /// Starts unadvised with no delegate.
        /// </summary>
        internal _DJHPlcEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnPlcDataDelegate = null;
        }
    }
}
