/*
 * Connects .NET handlers for the single axes-positions event to the COM source's connection point.
 * The constructor keeps the COM object as a connection-point container, and the first add runs
 * Init to find the connection point. Each add then advises a new sink holding one handler and its
 * cookie. Remove unadvises the first sink with an equal delegate and releases the connection point
 * once the list empties, and Dispose unadvises all sinks that remain. Every member that touches
 * the shared fields locks on this.
 */
namespace AlroNix
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    internal sealed partial class _DJHAxesPositionStreamingEvents_EventProvider : _DJHAxesPositionStreamingEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only under the lock, and only when the connection point is null; the sixteen
        /// bytes form the identifier passed to FindConnectionPoint.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid riid = new Guid(new byte[] {
                    0x3a, 0xea, 0xa2, 0x1d, 0xa9, 0xf2, 0xb2, 0x4c,
                    0xa2, 0x53, 99, 0x15, 30, 0xca, 0x13, 250
                 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            // Assigned after the lookup, so a lookup that throws leaves it null and the next add
            // retries.
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnAxesPositionsAvailable(_DJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DJHAxesPositionStreamingEvents_SinkHelper helper = new _DJHAxesPositionStreamingEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise comes before the list add, so a sink is listed only once it has a cookie.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnAxesPositionsAvailableDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_OnAxesPositionsAvailable(_DJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Taken before removal, so 1 means the removed sink was the only one. Example:
                    // with three sinks and the handler in the second, index 1 is removed and
                    // unadvised, 3 > 1, and the connection point stays.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJHAxesPositionStreamingEvents_SinkHelper helper = (_DJHAxesPositionStreamingEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Equality compares target and method; only the first equal sink is
                        // removed per call.
                        if (helper.m_OnAxesPositionsAvailableDelegate != null && helper.m_OnAxesPositionsAvailableDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the object does not implement IConnectionPointContainer;
        /// the connection point itself is found later by Init.
        /// </summary>
        public _DJHAxesPositionStreamingEvents_EventProvider(object RCWofComObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWofComObject;
        }

        /// <summary>
        /// Called by Dispose: unadvises every listed sink by its cookie, releases the connection
        /// point and clears both fields, so a later add runs Init again.
        /// </summary>
        private void Finalize()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Does nothing when no sink exists, so a second Dispose has no effect.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_DJHAxesPositionStreamingEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
