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
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    
    
    // Event proxies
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

    // Connection helpers and event providers.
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
