namespace AlroNix {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    
    internal sealed partial class _IJHFileSystemEvents_EventProvider : _IJHFileSystemEvents_Event, IDisposable {
        
        // Connection point container and event info.
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds sinks for all three file-system events; null when none is attached.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Single connection point shared by transfer-end, progress and file-changed sinks.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Connects to the file-system event interface and starts an empty sink list.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Interface id bytes for the file-system events, fed through the Guid(byte[]) field
            // layout.
            byte[] iidBytes = new byte[16];
            iidBytes[0] = 252;
            iidBytes[1] = 122;
            iidBytes[2] = 43;
            iidBytes[3] = 113;
            iidBytes[4] = 200;
            iidBytes[5] = 181;
            iidBytes[6] = 82;
            iidBytes[7] = 72;
            iidBytes[8] = 190;
            iidBytes[9] = 131;
            iidBytes[10] = 202;
            iidBytes[11] = 123;
            iidBytes[12] = 20;
            iidBytes[13] = 161;
            iidBytes[14] = 145;
            iidBytes[15] = 51;
            Guid IID__IJHFileSystemEvents = new Guid(iidBytes);
            // Throws if the container does not offer this interface; the fields stay null so a
            // later add can retry.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID__IJHFileSystemEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each transfer-end handler gets its own sink and cookie; duplicates are not detected.
        /// </summary>
        public void add_OnFileTransferEnd(_IJHFileSystemEvents_OnFileTransferEndEventHandler d) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJHFileSystemEvents_SinkHelper eventSink = new _IJHFileSystemEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // Only this delegate is set, so the sink ignores progress and file-changed calls.
                eventSink.m_OnFileTransferEndDelegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose transfer-end delegate equals d; other file-system sinks are
        /// untouched.
        /// </summary>
        public void remove_OnFileTransferEnd(_IJHFileSystemEvents_OnFileTransferEndEventHandler d) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _IJHFileSystemEvents_SinkHelper eventSink = ((_IJHFileSystemEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSink.m_OnFileTransferEndDelegate != null) 
                                    && eventSink.m_OnFileTransferEndDelegate.Equals(d))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // More than one sink before removal means another file-system handler
                            // still needs the connection.
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a progress handler on a new sink. Every progress callback then reaches all
        /// file-system sinks, but only this kind forwards it.
        /// </summary>
        public void add_OnFileTransferProgress(_IJHFileSystemEvents_OnFileTransferProgressEventHandler d) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJHFileSystemEvents_SinkHelper eventSink = new _IJHFileSystemEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // Assigned after Advise, so progress reported in between is not forwarded.
                eventSink.m_OnFileTransferProgressDelegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Matches only progress delegates; an equal delegate stored as another event's handler is
        /// not touched.
        /// </summary>
        public void remove_OnFileTransferProgress(_IJHFileSystemEvents_OnFileTransferProgressEventHandler d) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _IJHFileSystemEvents_SinkHelper eventSink = ((_IJHFileSystemEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSink.m_OnFileTransferProgressDelegate != null) 
                                    && eventSink.m_OnFileTransferProgressDelegate.Equals(d))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Releases the shared connection only when this was the very last
                                // file-system sink.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a file-changed handler; Init runs first if nothing is attached.
        /// </summary>
        public void add_OnFileChanged(_IJHFileSystemEvents_OnFileChangedEventHandler d) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJHFileSystemEvents_SinkHelper eventSink = new _IJHFileSystemEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // The sink forwards only file-changed notifications; the other two callbacks find
                // null delegates.
                eventSink.m_OnFileChangedDelegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Removes the first sink with an equal file-changed delegate and unadvises it by cookie.
        /// </summary>
        public void remove_OnFileChanged(_IJHFileSystemEvents_OnFileChangedEventHandler d) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _IJHFileSystemEvents_SinkHelper eventSink = ((_IJHFileSystemEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSink.m_OnFileChangedDelegate != null) 
                                    && eventSink.m_OnFileChangedDelegate.Equals(d))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Last handler removed, so the connection point is released and
                                // both fields are reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the container; the cast fails at construction if the object is not a connection
        /// point container.
        /// </summary>
        public _IJHFileSystemEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Called by Dispose: unadvises every listed sink by its cookie, releases the connection
        /// point and clears both fields, so a later add runs Init again.
        /// </summary>
        private void Finalize() {
            lock(this) {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IJHFileSystemEvents_SinkHelper eventSink in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose() {
            // Runs the object's Finalize method explicitly via reflection.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from finalizing this object a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
