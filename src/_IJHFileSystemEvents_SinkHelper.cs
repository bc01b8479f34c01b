namespace AlroNix {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// One instance is created per file-system handler added. All three callbacks reach every
    /// instance, and each instance forwards only the one it holds a delegate for.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJHFileSystemEvents_SinkHelper : _IJHFileSystemEvents {
        
        /// <summary>
        /// Set only on sinks created by add_OnFileTransferEnd; otherwise null.
        /// </summary>
        public _IJHFileSystemEvents_OnFileTransferEndEventHandler m_OnFileTransferEndDelegate;
        
        /// <summary>
        /// Set only on sinks created by add_OnFileTransferProgress; otherwise null.
        /// </summary>
        public _IJHFileSystemEvents_OnFileTransferProgressEventHandler m_OnFileTransferProgressDelegate;
        
        /// <summary>
        /// Set only on sinks created by add_OnFileChanged; otherwise null.
        /// </summary>
        public _IJHFileSystemEvents_OnFileChangedEventHandler m_OnFileChangedDelegate;
        
        /// <summary>
        /// Advise cookie that the provider uses to unadvise exactly this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Result and AssignedID are passed through untouched; this sink neither interprets nor
        /// validates them.
        /// </summary>
        public void OnFileTransferEnd(int Result, int AssignedID) {
            if ((this.m_OnFileTransferEndDelegate != null)) {
                this.m_OnFileTransferEndDelegate(Result, AssignedID);
            }
        }
        
        /// <summary>
        /// TransferType, ProgressInPercent and AssignedID are forwarded as received; no range check
        /// is made on the percentage.
        /// </summary>
        public void OnFileTransferProgress(int TransferType, int ProgressInPercent, int AssignedID) {
            if ((this.m_OnFileTransferProgressDelegate != null)) {
                this.m_OnFileTransferProgressDelegate(TransferType, ProgressInPercent, AssignedID);
            }
        }
        
        /// <summary>
        /// FileName is forwarded as received, including null if the controller sends none.
        /// </summary>
        public void OnFileChanged(string FileName) {
            if ((this.m_OnFileChangedDelegate != null)) {
                this.m_OnFileChangedDelegate(FileName);
            }
        }
        
        /// <summary>
        /// Starts with cookie 0 and all three delegates null until the provider assigns one.
        /// </summary>
        internal _IJHFileSystemEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnFileTransferEndDelegate = null;
            this.m_OnFileTransferProgressDelegate = null;
            this.m_OnFileChangedDelegate = null;
        }
    }
}
