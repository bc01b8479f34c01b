/*
 * Bridges COM connection-point events from a controller object into .NET delegates. Each event
 * provider wraps the connection point container it is given. On the first handler added, it looks
 * up one connection point; after that, every add creates a fresh sink helper, advises it and
 * records it in a shared list. The controller calls every advised sink for every event on that
 * interface, and each sink forwards only the single delegate it was built with. Removing a handler
 * unadvises the first sink holding an equal delegate, and releases the connection point when that
 * sink was the last one, so a later add repeats the lookup.
 */
namespace AlroNix {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    
    internal sealed partial class _DJHErrorEvents_EventProvider : _DJHErrorEvents_Event, IDisposable {
        
        // Connection point container and event info.
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one advised sink per added handler. It is null before the first add and again
        /// after the last handler is removed, which is how remove methods detect that nothing is
        /// attached.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init succeeds. Each add method treats null as "not yet connected" and calls
        /// Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the error-event connection point on the wrapped container and starts an empty sink
        /// list. It runs again after the last handler is removed and the connection point is
        /// released.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // These 16 bytes form the interface id passed to FindConnectionPoint. They must match
            // an outgoing interface of the container, or the lookup fails.
            byte[] iidBytes = new byte[16];
            iidBytes[0] = 44;
            iidBytes[1] = 55;
            iidBytes[2] = 79;
            iidBytes[3] = 17;
            iidBytes[4] = 180;
            iidBytes[5] = 59;
            iidBytes[6] = 55;
            iidBytes[7] = 77;
            iidBytes[8] = 140;
            iidBytes[9] = 8;
            iidBytes[10] = 195;
            iidBytes[11] = 25;
            iidBytes[12] = 76;
            iidBytes[13] = 183;
            iidBytes[14] = 228;
            iidBytes[15] = 102;
            // The Guid(byte[]) constructor reads the first four bytes and the next two pairs as
            // little-endian fields, so this array is not in the Guid's textual digit order.
            Guid IID__DJHErrorEvents = new Guid(iidBytes);
            // A failing HRESULT surfaces as an exception here. In that case the connection point
            // and list both stay null, and the next add retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID__DJHErrorEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // Created only after the connection point was obtained, so a non-null list always
            // implies a live connection point.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Every call advises a new sink, even for a delegate already added. Adding the same
        /// handler twice therefore makes it run twice per event and needs two removes.
        /// </summary>
        public void add_OnError(_DJHErrorEvents_OnErrorEventHandler d) {
            // Locking on the provider serialises adds and removes, so Init runs once and the list
            // is not changed concurrently.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DJHErrorEvents_SinkHelper eventSink = new _DJHErrorEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the sink is never added to the list, so there is nothing to
                // clean up.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie must be stored before the sink enters the list; remove relies on it
                // for Unadvise.
                eventSink.m_dwCookie = cookie;
                // Assigned after Advise, so an event raised in between finds a null delegate and
                // is dropped by the sink.
                eventSink.m_OnErrorDelegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Removes at most one sink per call: the first whose OnError delegate equals d. A delegate
        /// that was never added leaves everything unchanged.
        /// </summary>
        public void remove_OnError(_DJHErrorEvents_OnErrorEventHandler d) {
            lock(this) {
                // Null means no handler is attached, so removing before any add or after the last
                // removal does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is taken before removal and later decides whether this sink is the
                    // last one.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _DJHErrorEvents_SinkHelper eventSink = ((_DJHErrorEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate.Equals matches on target and method, so a new delegate built
                        // from the same instance method still finds its sink. Sinks for other
                        // error events have a null here and are skipped.
                        if (((eventSink.m_OnErrorDelegate != null) 
                                    && eventSink.m_OnErrorDelegate.Equals(d))) {
                            // The loop breaks right after RemoveAt, so the shifted indices are
                            // never read.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // For example, with 2 sinks, removing one leaves 1 and keeps the
                            // connection; with 1 sink, the list becomes empty and the connection
                            // point is released.
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Releases the runtime wrapper for the connection point. Init will
                                // fetch a new one on the next add.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Resetting the list to null returns the provider to its initial
                                // state, matching the null checks in add and remove.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_OnError, but fills the OnErrorCleared delegate so its sink reacts
        /// only to cleared-error callbacks.
        /// </summary>
        public void add_OnErrorCleared(_DJHErrorEvents_OnErrorClearedEventHandler d) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DJHErrorEvents_SinkHelper eventSink = new _DJHErrorEvents_SinkHelper();
                int cookie = 0;
                // The sink is advised on the shared error connection point, so it also receives
                // raised-error calls and ignores them.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnErrorClearedDelegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Matches only sinks whose OnErrorCleared delegate equals d. Sinks holding other error
        /// delegates are left advised.
        /// </summary>
        public void remove_OnErrorCleared(_DJHErrorEvents_OnErrorClearedEventHandler d) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _DJHErrorEvents_SinkHelper eventSink = ((_DJHErrorEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSink.m_OnErrorClearedDelegate != null) 
                                    && eventSink.m_OnErrorClearedDelegate.Equals(d))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // Counts every kind of error handler, so the connection stays open
                            // while any handler of any error event remains.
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
        /// Attaches an OnError2 handler through its own new sink on the shared connection point.
        /// </summary>
        public void add_OnError2(_DJHErrorEvents_OnError2EventHandler d) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DJHErrorEvents_SinkHelper eventSink = new _DJHErrorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // Only this delegate is set, so the sink ignores the other three error callbacks.
                eventSink.m_OnError2Delegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose OnError2 delegate equals d, then unadvises it by its
        /// cookie.
        /// </summary>
        public void remove_OnError2(_DJHErrorEvents_OnError2EventHandler d) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _DJHErrorEvents_SinkHelper eventSink = ((_DJHErrorEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSink.m_OnError2Delegate != null) 
                                    && eventSink.m_OnError2Delegate.Equals(d))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Reached only when this was the sole remaining sink, whatever
                                // error event it served.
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
        /// Attaches an OnErrorCleared2 handler. Init runs first if no handler is attached.
        /// </summary>
        public void add_OnErrorCleared2(_DJHErrorEvents_OnErrorCleared2EventHandler d) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DJHErrorEvents_SinkHelper eventSink = new _DJHErrorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnErrorCleared2Delegate = d;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Same removal rule as the other error events: first equal OnErrorCleared2 delegate only.
        /// </summary>
        public void remove_OnErrorCleared2(_DJHErrorEvents_OnErrorCleared2EventHandler d) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        _DJHErrorEvents_SinkHelper eventSink = ((_DJHErrorEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((eventSink.m_OnErrorCleared2Delegate != null) 
                                    && eventSink.m_OnErrorCleared2Delegate.Equals(d))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Drops the connection point once no error handler of any kind
                                // remains.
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
        /// Only stores the container; nothing is connected until the first handler is added. The
        /// cast throws InvalidCastException if the object lacks IConnectionPointContainer.
        /// </summary>
        public _DJHErrorEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Called by Dispose: unadvises every listed sink by its cookie, releases the connection
        /// point and clears both fields, so a later add runs Init again.
        /// </summary>
        private void Finalize() {
            lock(this) {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_DJHErrorEvents_SinkHelper eventSink in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose() {
            // Looks up the non-public instance Finalize through reflection and calls it directly
            // on this object.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Tells the garbage collector not to run the finalizer again after it was just invoked
            // explicitly.
            System.GC.SuppressFinalize(this);
        }
    }
}
