/*
 * Manages subscriptions to the axes-position streaming event of a COM object. The constructor
 * keeps the object as a connection point container, and the first add finds the connection point
 * through Init. Each add advises a new sink helper that carries one handler and records its
 * cookie. Remove unadvises the first sink with an equal delegate, and when that was the last sink
 * it releases the connection point so the next add reconnects. Every access to the three fields
 * happens under a Monitor lock on this object.
 */
namespace AlroNix
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    internal sealed partial class _IJHAxesPositionStreamingEvents_EventProvider : _IJHAxesPositionStreamingEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point of the streaming event interface by the id of its type,
        /// and starts an empty sink list. It runs only with the caller's lock held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The interface id is read from the interface type's metadata, not built from a byte
            // table.
            Guid riid = typeof(_IJHAxesPositionStreamingEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnAxesPositionsAvailable(_IJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // lockTaken becomes true only once the lock is actually held, so the finally block
                // never exits a lock it did not take.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IJHAxesPositionStreamingEvents_SinkHelper helper = new _IJHAxesPositionStreamingEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the delegate is stored, so an event that arrives in between
                // hits the helper's null check and is dropped.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie is kept so that remove or Finalize can unadvise exactly this sink.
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

        public void remove_OnAxesPositionsAvailable(_IJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal; the loop breaks right after its one
                    // RemoveAt, so the old count never indexes past the end.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IJHAxesPositionStreamingEvents_SinkHelper helper = (_IJHAxesPositionStreamingEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (helper.m_OnAxesPositionsAvailableDelegate != null && helper.m_OnAxesPositionsAvailableDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count still includes the removed sink. With 2 sinks, one stays
                            // advised and the connection is kept; with 1, the connection point is
                            // released and both fields are nulled, so the next add runs Init
                            // again.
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

        public _IJHAxesPositionStreamingEvents_EventProvider(object RCWofComObject)
        {
            // The cast throws if the object has no connection point container; nothing is
            // connected yet.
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
                // After a first call the fields are null, so calling it again does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IJHAxesPositionStreamingEvents_SinkHelper helper in this.m_aEventSinkHelpers)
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
            // Calls the private Finalize directly, then stops the garbage collector from running a
            // finalizer.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
