namespace AlroNix {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    
    internal sealed partial class _IJHDataAccessEvents2_EventProvider : _IJHDataAccessEvents2_Event, IDisposable {
        
        // Connection point container and event info.
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks for both OnData and OnData2 share this one list and one connection point.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init; reset to null once the last data handler of either kind is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the data-access connection point; one connection serves both data events.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Identifies the data-access event interface for FindConnectionPoint; bytes follow the
            // Guid(byte[]) layout.
            byte[] iidBytes = new byte[16];
            iidBytes[0] = 243;
            iidBytes[1] = 51;
            iidBytes[2] = 245;
            iidBytes[3] = 123;
            iidBytes[4] = 248;
            iidBytes[5] = 4;
            iidBytes[6] = 95;
            iidBytes[7] = 73;
            iidBytes[8] = 170;
            iidBytes[9] = 199;
            iidBytes[10] = 189;
            iidBytes[11] = 164;
            iidBytes[12] = 107;
            iidBytes[13] = 186;
            iidBytes[14] = 86;
            iidBytes[15] = 134;
            Guid IID__IJHDataAccessEvents2 = new Guid(iidBytes);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID__IJHDataAccessEvents2, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // Created last, so it exists only when the connection point lookup succeeded.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Adds a sink carrying only the OnData delegate. It also receives OnData2 calls, which it
        /// drops.
        /// </summary>
        public void add_OnData(_IJHDataAccessEvents_OnDataEventHandler d) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJHDataAccessEvents2_SinkHelper eventSink = new _IJHDataAccessEvents2_SinkHelper();
                int cookie = 0;
                // If Advise throws, the sink is not tracked and no delegate is attached.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnDataDelegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Looks only at OnData delegates, so an equal delegate attached to OnData2 is never
        /// removed here.
        /// </summary>
        public void remove_OnData(_IJHDataAccessEvents_OnDataEventHandler d) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _IJHDataAccessEvents2_SinkHelper eventSink = ((_IJHDataAccessEvents2_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSink.m_OnDataDelegate != null) 
                                    && eventSink.m_OnDataDelegate.Equals(d))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // A remaining OnData2 handler keeps the shared connection open,
                            // because the count includes both kinds.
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
        /// Adds a sink carrying only the OnData2 delegate, advised on the same connection point as
        /// OnData sinks.
        /// </summary>
        public void add_OnData2(_IJHDataAccessEvents2_OnData2EventHandler d) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJHDataAccessEvents2_SinkHelper eventSink = new _IJHDataAccessEvents2_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // Set after Advise; an OnData2 raised before this assignment is not forwarded.
                eventSink.m_OnData2Delegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose OnData2 delegate equals d and unadvises it.
        /// </summary>
        public void remove_OnData2(_IJHDataAccessEvents2_OnData2EventHandler d) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _IJHDataAccessEvents2_SinkHelper eventSink = ((_IJHDataAccessEvents2_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSink.m_OnData2Delegate != null) 
                                    && eventSink.m_OnData2Delegate.Equals(d))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Releasing here leaves no data handler attached; the next add
                                // reconnects through Init.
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
        /// Stores the container; the data-access connection point is looked up only on the first
        /// add.
        /// </summary>
        public _IJHDataAccessEvents2_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Called by Dispose: unadvises every listed sink by its cookie, releases the connection
        /// point and clears both fields, so a later add runs Init again.
        /// </summary>
        private void Finalize() {
            lock(this) {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IJHDataAccessEvents2_SinkHelper eventSink in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose() {
            // Calls Finalize on this object directly through reflection.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppresses the now redundant finalizer run.
            System.GC.SuppressFinalize(this);
        }
    }
}
