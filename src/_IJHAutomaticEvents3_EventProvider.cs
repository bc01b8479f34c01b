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
}
