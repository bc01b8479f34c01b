namespace AlroNix {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    
    internal sealed partial class _DJHPlcEvents_EventProvider : _DJHPlcEvents_Event, IDisposable {
        
        // Connection point container and event info.
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One advised sink per PLC handler; null when no handler is attached.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs; add_OnPlcData uses that to decide whether to connect.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the PLC-event connection point on the container and starts an empty sink list.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Interface id bytes for the PLC event interface. They are fed through the
            // Guid(byte[]) field layout, not read as text order.
            byte[] iidBytes = new byte[16];
            iidBytes[0] = 152;
            iidBytes[1] = 156;
            iidBytes[2] = 113;
            iidBytes[3] = 65;
            iidBytes[4] = 252;
            iidBytes[5] = 159;
            iidBytes[6] = 238;
            iidBytes[7] = 72;
            iidBytes[8] = 172;
            iidBytes[9] = 201;
            iidBytes[10] = 77;
            iidBytes[11] = 128;
            iidBytes[12] = 236;
            iidBytes[13] = 109;
            iidBytes[14] = 31;
            iidBytes[15] = 157;
            Guid IID__DJHPlcEvents = new Guid(iidBytes);
            // If the lookup throws, both fields stay null and the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID__DJHPlcEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each call advises a fresh sink, so the same handler added twice is invoked twice per PLC
        /// event.
        /// </summary>
        public void add_OnPlcData(_DJHPlcEvents_OnPlcDataEventHandler d) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DJHPlcEvents_SinkHelper eventSink = new _DJHPlcEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                // Cookie saved so remove_OnPlcData can unadvise this exact sink.
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnPlcDataDelegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose delegate equals d; handlers never added are ignored.
        /// </summary>
        public void remove_OnPlcData(_DJHPlcEvents_OnPlcDataEventHandler d) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _DJHPlcEvents_SinkHelper eventSink = ((_DJHPlcEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSink.m_OnPlcDataDelegate != null) 
                                    && eventSink.m_OnPlcDataDelegate.Equals(d))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // Uses the count before removal: more than one means other PLC
                            // handlers still need the connection.
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Last handler gone, so the connection point wrapper is released
                                // and the provider resets.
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
        /// Stores the container only; connection happens lazily on the first add_OnPlcData.
        /// </summary>
        public _DJHPlcEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Called by Dispose: unadvises every listed sink by its cookie, releases the connection
        /// point and clears both fields, so a later add runs Init again.
        /// </summary>
        private void Finalize() {
            lock(this) {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_DJHPlcEvents_SinkHelper eventSink in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose() {
            // Invokes the object's Finalize method through reflection.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Prevents a second finalizer run by the garbage collector.
            System.GC.SuppressFinalize(this);
        }
    }
}
