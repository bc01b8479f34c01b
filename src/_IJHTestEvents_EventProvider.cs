/*
 * Connects .NET handlers for the three test events to one COM connection point. The first add_
 * runs Init, which finds the connection point on the container kept by the constructor and creates
 * the sink list. Each add_ then advises a new sink carrying one handler and stores its cookie.
 * Each remove_ unadvises the first sink whose matching delegate equals the handler and releases
 * the connection point once the shared list empties. Dispose unadvises every remaining sink, and
 * all of this runs under a lock on this.
 */
namespace AlroNix
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    internal sealed partial class _IJHTestEvents_EventProvider : _IJHTestEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept from the constructor and used only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks for all three events share this one list, so its count decides when the connection
        /// point is released.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called under the lock by whichever add_ runs first, and again after the connection point
        /// has been released.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The sixteen bytes form the identifier passed to FindConnectionPoint.
            Guid riid = new Guid(new byte[] {
                    1, 0xbf, 0xe9, 0x87, 0x2a, 0xec, 0x68, 0x43,
                    150, 0x15, 0x72, 15, 0x95, 0x65, 20, 9
                 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a handler that takes no arguments; its sink calls it for each unlock-keyboard
        /// callback from the source.
        /// </summary>
        public void add_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // lockTaken guards the finally block, so Monitor.Exit runs only if the lock was
                // acquired.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IJHTestEvents_SinkHelper helper = new _IJHTestEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, nothing is listed, and the finally block still releases the
                // lock.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnRequestUnlockKeyboardDelegate = handler;
                // Listing after Advise keeps every listed sink holding the cookie Advise returned.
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

        /// <summary>
        /// Searches for the first sink whose unlock-keyboard field equals the handler; sinks for
        /// the other two events are skipped because that field is null on them.
        /// </summary>
        public void remove_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is subscribed, everything was removed, or the provider
                // was disposed, so the call does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Taken before removal, so 1 means the sink removed below was the last in the
                    // list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IJHTestEvents_SinkHelper helper = (_IJHTestEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (helper.m_OnRequestUnlockKeyboardDelegate != null && helper.m_OnRequestUnlockKeyboardDelegate.Equals(handler))
                        {
                            // The method removes, unadvises, then breaks, so the loop never reads
                            // past the shortened list. Example: with sinks [K, G] for
                            // unlock-keyboard and got-focus, removing K's handler sees count 2, so
                            // after unadvising K the connection point stays for G.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The last sink is gone, so the connection point is released and both
                            // fields are cleared; the next add_ calls Init again.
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
        /// Subscribes a handler that takes the process name and state strings, through its own
        /// advised sink.
        /// </summary>
        public void add_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IJHTestEvents_SinkHelper helper = new _IJHTestEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnGuiProcessStateChangedDelegate = handler;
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

        public void remove_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IJHTestEvents_SinkHelper helper = (_IJHTestEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Only the OnGuiProcessStateChanged field is compared; delegates match
                        // when target and method match, and a sink holding a null handler is never
                        // matched.
                        if (helper.m_OnGuiProcessStateChangedDelegate != null && helper.m_OnGuiProcessStateChangedDelegate.Equals(handler))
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
        /// Subscribes a handler that receives the processName string, through its own advised sink.
        /// </summary>
        public void add_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IJHTestEvents_SinkHelper helper = new _IJHTestEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnGuiProcessGotFocusDelegate = handler;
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

        /// <summary>
        /// Follows the same last-sink rule as the other remove_ methods; a handler never added
        /// leaves the list and connection point as they are.
        /// </summary>
        public void remove_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IJHTestEvents_SinkHelper helper = (_IJHTestEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (helper.m_OnGuiProcessGotFocusDelegate != null && helper.m_OnGuiProcessGotFocusDelegate.Equals(handler))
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
        /// The cast throws InvalidCastException if the object is not a connection-point container;
        /// nothing is looked up until the first add_.
        /// </summary>
        public _IJHTestEvents_EventProvider(object RCWofComObject)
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
                // A second Dispose finds the connection point null and does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // The loop only reads the list, so unadvising inside the foreach does not
                    // disturb the enumeration.
                    foreach (_IJHTestEvents_SinkHelper helper in this.m_aEventSinkHelpers)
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

        /// <summary>
        /// Ends every remaining subscription; a later add_ starts again through Init.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // No finalizer needs to run for this object after this explicit teardown.
            GC.SuppressFinalize(this);
        }
    }
}
