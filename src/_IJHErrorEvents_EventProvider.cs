namespace AlroNix
{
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
}
