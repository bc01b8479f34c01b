/*
 * Connects managed delegates to the COM event interfaces of a controller object. An event provider
 * takes the object's connection-point container and finds the connection point for one outgoing
 * interface on the first subscription. Each add call then creates a fresh sink helper, advises it,
 * and stores it with its cookie in a list. The COM source calls every advised helper for every
 * event, and each helper forwards only the events whose delegate field is set. Removing a delegate
 * unadvises the first helper holding an equal delegate, and removing the last helper releases the
 * connection point and drops the list, so the next add starts over.
 */
namespace AlroNix
{
    /// <summary>
    /// Sink object handed to the connection point through Advise. FHidden hides the type from
    /// type-library browsers, and ClassInterfaceType.None keeps a class interface from being
    /// generated, so COM callers reach it only through the event interface it implements. One
    /// helper is created per subscription, so normally exactly one of its delegate fields is
    /// non-null.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJHAutomaticEvents3_SinkHelper : AlroNix._IJHAutomaticEvents3
    {
        /// <summary>
        /// Set only by add_OnProgramStatusChanged on the provider, and null on every helper created
        /// for another event, so those helpers skip this event.
        /// </summary>
        public AlroNix._IJHAutomaticEvents_OnProgramStatusChangedEventHandler m_OnProgramStatusChangedDelegate;
        /// <summary>
        /// Set only by add_OnDncModeChanged; it stays null for helpers advised for other events.
        /// </summary>
        public AlroNix._IJHAutomaticEvents_OnDncModeChangedEventHandler m_OnDncModeChangedDelegate;
        /// <summary>
        /// Filled by add_OnExecutionMessage; the delegate type comes from the earlier event
        /// interface that this one extends.
        /// </summary>
        public _IJHAutomaticEvents2_OnExecutionMessageEventHandler m_OnExecutionMessageDelegate;
        /// <summary>
        /// Filled by add_OnProgramChanged; null otherwise.
        /// </summary>
        public _IJHAutomaticEvents2_OnProgramChangedEventHandler m_OnProgramChangedDelegate;
        /// <summary>
        /// Filled by add_OnToolChanged; null otherwise.
        /// </summary>
        public _IJHAutomaticEvents2_OnToolChangedEventHandler m_OnToolChangedDelegate;
        /// <summary>
        /// Filled by add_OnExecutionModeChanged; this is the one event handled here whose delegate
        /// type belongs to the third interface itself.
        /// </summary>
        public _IJHAutomaticEvents3_OnExecutionModeChangedEventHandler m_OnExecutionModeChangedDelegate;
        ///Member variable for recording the cookie of the event sink
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source on every advised helper. The null check matters because each
        /// helper serves one event only, and because Advise runs before the provider stores the
        /// delegate, an event can arrive while the field is still null.
        /// </summary>
        public void OnProgramStatusChanged(AlroNix.DNC_EVT_PROGRAM programEvent)
        {
            if (m_OnProgramStatusChangedDelegate != null)
                m_OnProgramStatusChangedDelegate(programEvent);
        }

        /// <summary>
        /// Forwards the mode value unchanged; with three subscriptions to other events plus one to
        /// this, only one of the four helpers invokes a delegate.
        /// </summary>
        public void OnDncModeChanged(AlroNix.DNC_MODE dncMode)
        {
            if (m_OnDncModeChangedDelegate != null)
                m_OnDncModeChangedDelegate(dncMode);
        }

        /// <summary>
        /// The numeric value arrives as object, so its runtime type is whatever the COM marshaller
        /// produced from the source's variant; it is passed on without conversion.
        /// </summary>
        public void OnExecutionMessage(int channel, object numericValue, string text)
        {
            if (m_OnExecutionMessageDelegate != null)
                m_OnExecutionMessageDelegate(channel, numericValue, text);
        }

        /// <summary>
        /// Passes channel, timestamp and program name straight through in the same order the COM
        /// source supplied them.
        /// </summary>
        public void OnProgramChanged(int channel, System.DateTime timestamp, string programName)
        {
            if (m_OnProgramChangedDelegate != null)
                m_OnProgramChangedDelegate(channel, timestamp, programName);
        }

        /// <summary>
        /// Forwards both the previous and the new tool identifiers; they are COM interface
        /// references and are passed on as received.
        /// </summary>
        public void OnToolChanged(int channel, AlroNix.IJHToolId oldTool, AlroNix.IJHToolId newTool, System.DateTime timestamp)
        {
            if (m_OnToolChangedDelegate != null)
                m_OnToolChangedDelegate(channel, oldTool, newTool, timestamp);
        }

        /// <summary>
        /// Forwards a per-channel execution mode change to the single delegate this helper was
        /// created for, if any.
        /// </summary>
        public void OnExecutionModeChanged(int channel, AlroNix.DNC_EXEC_MODE executionMode)
        {
            if (m_OnExecutionModeChangedDelegate != null)
                m_OnExecutionModeChangedDelegate(channel, executionMode);
        }

        /// <summary>
        /// Internal, so only the providers in this assembly create helpers. Zero stands for no
        /// connection until the provider stores the cookie returned by Advise.
        /// </summary>
        internal _IJHAutomaticEvents3_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProgramStatusChangedDelegate = null;
            m_OnDncModeChangedDelegate = null;
            m_OnExecutionMessageDelegate = null;
            m_OnProgramChangedDelegate = null;
            m_OnToolChangedDelegate = null;
            m_OnExecutionModeChangedDelegate = null;
        }

    }

    internal sealed partial class _IJHAutomaticEvents3_EventProvider : _IJHAutomaticEvents3_Event, System.IDisposable
    {
        /// Connection point container object contains the IConnectionPointContainer
        //     interface which is used to find the connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// Event suppliers collection
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// Local Connection
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run with the caller holding lock(this); every add method calls it only while
        /// m_ConnectionPoint is null, so it runs once per connected period. It asks the container
        /// for the connection point of the event interface identified below, then creates an empty
        /// helper list. Because the list is created last, a failing FindConnectionPoint leaves both
        /// fields null and the next add tries again.
        /// </summary>
        private void Init()
        {
            // We are expecting our caller to call lock(this) any time before using the object.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface id of the outgoing event interface, built with the Guid(byte[])
            // constructor, which reads the first three fields in little-endian byte order.
            System.Guid IID__IJHAutomaticEvents3 = new System.Guid(new byte[] {
                0xBE, 0xBA, 0x20, 0xF6, 0xCC, 0x3B, 0x8D, 0x46, 0xBD, 0xB7, 0x45, 0x08, 
                0x79, 0x3B, 0x28, 0xAB});
            // The interface id is passed by ref because the COM signature takes a pointer to it.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID__IJHAutomaticEvents3, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Subscribes one delegate. Every call advises a separate helper, so adding the same
        /// delegate twice gives two helpers with two cookies, and the source calls it twice per
        /// event. If Advise throws, the helper is never added to the list.
        /// </summary>
        public void add_OnProgramStatusChanged(_IJHAutomaticEvents_OnProgramStatusChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    // First subscription of any kind, or the first after the last one was removed;
                    // all event kinds share one connection point.
                    Init();
                }
                _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = new _IJHAutomaticEvents3_SinkHelper();
                int cookie = 0;
                // The cookie returned here is the only key Unadvise accepts later, so it is saved
                // on the helper.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnProgramStatusChangedDelegate = EventSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }


        /// <summary>
        /// Finds the first helper whose delegate for this event equals the one given (delegate
        /// equality compares target and method) and disconnects it. Helpers for other events have a
        /// null field here and are skipped. A delegate that was never added, or a call when no
        /// subscription exists, changes nothing.
        /// </summary>
        public void remove_OnProgramStatusChanged(_IJHAutomaticEvents_OnProgramStatusChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Count is read before RemoveAt, so the test below sees the size including the
                    // helper being removed; the loop always breaks right after a removal, so the
                    // shrunken list is never indexed again.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = ((_IJHAutomaticEvents3_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnProgramStatusChangedDelegate != null) 
                            && tmpSinkHelper.m_OnProgramStatusChangedDelegate.Equals(EventSink)))
                        {
                            // Removed from the list before Unadvise, so the list no longer holds
                            // the helper even if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: with two helpers, count is 2 and the connection point stays
                            // open for the remaining one; with one helper, count is 1 and this was
                            // the last subscription.
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                // Last subscription gone: the connection point's COM reference is
                                // released and both fields are cleared, so the next add runs Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as add_OnProgramStatusChanged, storing the delegate in the mode-change
        /// field; the helper shares the connection point with every other subscription.
        /// </summary>
        public void add_OnDncModeChanged(_IJHAutomaticEvents_OnDncModeChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = new _IJHAutomaticEvents3_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDncModeChangedDelegate = EventSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }


        /// <summary>
        /// Only helpers whose mode-change delegate equals the argument match; one matching helper
        /// is removed per call.
        /// </summary>
        public void remove_OnDncModeChanged(_IJHAutomaticEvents_OnDncModeChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Count before removal decides whether this was the last subscription of any
                    // kind, not just of this event.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = ((_IJHAutomaticEvents3_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnDncModeChangedDelegate != null) 
                            && tmpSinkHelper.m_OnDncModeChangedDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Subscribes to execution messages; like the other add methods it advises first and only
        /// then stores the delegate.
        /// </summary>
        public void add_OnExecutionMessage(_IJHAutomaticEvents2_OnExecutionMessageEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = new _IJHAutomaticEvents3_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnExecutionMessageDelegate = EventSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }


        /// <summary>
        /// Removing an execution-message delegate can end the whole connection if it was the only
        /// subscription left, which also stops every other event kind until a new add.
        /// </summary>
        public void remove_OnExecutionMessage(_IJHAutomaticEvents2_OnExecutionMessageEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Counted before removal, as in the other remove methods.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = ((_IJHAutomaticEvents3_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnExecutionMessageDelegate != null) 
                            && tmpSinkHelper.m_OnExecutionMessageDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Subscribes to program changes through a new helper and a new cookie on the shared
        /// connection point.
        /// </summary>
        public void add_OnProgramChanged(_IJHAutomaticEvents2_OnProgramChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = new _IJHAutomaticEvents3_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnProgramChangedDelegate = EventSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }


        /// <summary>
        /// Matches on the program-changed field only, so a delegate added for another event is not
        /// removed here even if it is the same object.
        /// </summary>
        public void remove_OnProgramChanged(_IJHAutomaticEvents2_OnProgramChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // With three helpers and a match at index 0, count is 3, the helper is removed
                    // and unadvised, and the loop breaks leaving two.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = ((_IJHAutomaticEvents3_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnProgramChangedDelegate != null) 
                            && tmpSinkHelper.m_OnProgramChangedDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Subscribes to tool changes; the helper list is created by Init, so it is non-null
        /// whenever m_ConnectionPoint is.
        /// </summary>
        public void add_OnToolChanged(_IJHAutomaticEvents2_OnToolChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = new _IJHAutomaticEvents3_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnToolChangedDelegate = EventSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }


        /// <summary>
        /// Removes the first equal tool-change delegate; later duplicates stay advised until
        /// further calls.
        /// </summary>
        public void remove_OnToolChanged(_IJHAutomaticEvents2_OnToolChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The value taken here, not the list's current size, decides the release
                    // below.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = ((_IJHAutomaticEvents3_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnToolChangedDelegate != null) 
                            && tmpSinkHelper.m_OnToolChangedDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Subscribes to execution-mode changes, the event added by the third event interface, on
        /// the same connection point as all the others.
        /// </summary>
        public void add_OnExecutionModeChanged(_IJHAutomaticEvents3_OnExecutionModeChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = new _IJHAutomaticEvents3_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnExecutionModeChangedDelegate = EventSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }


        /// <summary>
        /// Same removal rule as the other events; a null argument never matches, because a stored
        /// field is only tested after its null check and Equals with null is false.
        /// </summary>
        public void remove_OnExecutionModeChanged(_IJHAutomaticEvents3_OnExecutionModeChangedEventHandler EventSink)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Counted before removal so that a single remaining helper triggers the
                    // release path.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _IJHAutomaticEvents3_SinkHelper tmpSinkHelper = ((_IJHAutomaticEvents3_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnExecutionModeChangedDelegate != null) 
                            && tmpSinkHelper.m_OnExecutionModeChangedDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; no connection is made until the first add. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public _IJHAutomaticEvents3_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Called by Dispose: unadvises every listed helper by its cookie, releases the connection
        /// point's COM reference and clears both fields, so a later add runs Init again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (_IJHAutomaticEvents3_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize keeps the garbage collector from running
        /// the finalizer a second time for this instance.
        /// </summary>
        public void Dispose()
        {
            Finalize();

            // Suppress finalization of this disposed instance.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the error event interface; like the automatic-events helper it is advised once per
    /// subscription and forwards only to the delegate it holds.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJHErrorEvents_SinkHelper : AlroNix._IJHErrorEvents
    {
        /// <summary>
        /// Filled only by add_OnError on the error provider; null on helpers created for
        /// cleared-error subscriptions.
        /// </summary>
        public AlroNix._IJHErrorEvents_OnErrorEventHandler_2 m_OnErrorDelegate;
        /// <summary>
        /// Filled only by add_OnErrorCleared; null otherwise.
        /// </summary>
        public AlroNix._IJHErrorEvents_OnErrorClearedEventHandler_2 m_OnErrorClearedDelegate;
        ///Member variable for recording the cookie of the event sink
        public int m_dwCookie;

        /// <summary>
        /// Passes group, number, class, text and channel through unchanged and in the source's
        /// order; a helper created for cleared errors does nothing here.
        /// </summary>
        public void OnError(AlroNix.DNC_ERROR_GROUP errorGroup, int errorNumber, AlroNix.DNC_ERROR_CLASS errorClass, string errorText, int channel)
        {
            if (m_OnErrorDelegate != null)
                m_OnErrorDelegate(errorGroup, errorNumber, errorClass, errorText, channel);
        }

        /// <summary>
        /// Forwards only the error number and channel; a helper created for OnError skips this
        /// call.
        /// </summary>
        public void OnErrorCleared(int errorNumber, int channel)
        {
            if (m_OnErrorClearedDelegate != null)
                m_OnErrorClearedDelegate(errorNumber, channel);
        }

        /// <summary>
        /// Internal so helpers come only from the provider; the cookie stays zero until Advise has
        /// run.
        /// </summary>
        internal _IJHErrorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnErrorDelegate = null;
            m_OnErrorClearedDelegate = null;
        }

    }

    internal sealed partial class _IJHErrorEvents_EventProvider : _IJHErrorEvents_Event, System.IDisposable
    {
        /// Connection point container object contains the IConnectionPointContainer
        //     interface which is used to find the connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// Event suppliers collection
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// Local Connection
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same rules as the automatic-events Init: caller holds lock(this), it runs only while
        /// m_ConnectionPoint is null, and the list is created after the connection point is found.
        /// </summary>
        private void Init()
        {
            // We are expecting our caller to call lock(this) any time before using the object.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface id of the error event interface, in the byte order the Guid(byte[])
            // constructor expects.
            System.Guid IID__IJHErrorEvents = new System.Guid(new byte[] {
                0x9F, 0x28, 0xA1, 0x0F, 0xAC, 0x60, 0x52, 0x4B, 0xB1, 0xAF, 0xE3, 0xB9, 
                0xB3, 0x55, 0xF2, 0xD8});
            m_ConnectionPointContainer.FindConnectionPoint(ref IID__IJHErrorEvents, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Each call advises its own helper; with one OnError and one OnErrorCleared subscription,
        /// both helpers receive every error event and each forwards one kind.
        /// </summary>
        public void add_OnError(_IJHErrorEvents_OnErrorEventHandler_2 EventSink)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJHErrorEvents_SinkHelper tmpSinkHelper = new _IJHErrorEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnErrorDelegate = EventSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }


        /// <summary>
        /// Finds the first helper holding an equal OnError delegate, unadvises it by its cookie,
        /// and keeps the connection open while other helpers remain.
        /// </summary>
        public void remove_OnError(_IJHErrorEvents_OnErrorEventHandler_2 EventSink)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Read before RemoveAt; a value of 1 means this removal empties the list.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _IJHErrorEvents_SinkHelper tmpSinkHelper = ((_IJHErrorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnErrorDelegate != null) 
                            && tmpSinkHelper.m_OnErrorDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                // Releases the connection point's COM reference and clears both
                                // fields, so a later add_OnError or add_OnErrorCleared runs Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Subscribes to cleared-error notifications on the same connection point as OnError
        /// subscribers.
        /// </summary>
        public void add_OnErrorCleared(_IJHErrorEvents_OnErrorClearedEventHandler_2 EventSink)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJHErrorEvents_SinkHelper tmpSinkHelper = new _IJHErrorEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnErrorClearedDelegate = EventSink;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }


        /// <summary>
        /// Matches only on the cleared-error field; nothing happens if no subscription exists or no
        /// helper holds an equal delegate.
        /// </summary>
        public void remove_OnErrorCleared(_IJHErrorEvents_OnErrorClearedEventHandler_2 EventSink)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Counted before removal, as in remove_OnError.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _IJHErrorEvents_SinkHelper tmpSinkHelper = ((_IJHErrorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnErrorClearedDelegate != null) 
                            && tmpSinkHelper.m_OnErrorClearedDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container only; the connection point is looked up lazily by the first add.
        /// </summary>
        public _IJHErrorEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Called by Dispose: unadvises every listed helper by its cookie, releases the connection
        /// point's COM reference and clears both fields, so a later add runs Init again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (_IJHErrorEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// Same sequence as the automatic-events provider: Finalize, then suppression of the
        /// garbage collector's own finalizer call.
        /// </summary>
        public void Dispose()
        {
            Finalize();

            // Suppress finalization of this disposed instance.
            System.GC.SuppressFinalize(this);
        }
    }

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
