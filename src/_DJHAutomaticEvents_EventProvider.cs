/*
 * Connects .NET handler delegates to a COM connection point for the automatic-events source. The
 * constructor keeps the COM object as a connection-point container, and the first add_ call runs
 * Init to find the connection point and create the sink list. Each add_ wraps one handler in its
 * own sink, advises it and lists it with its cookie. Each remove_ unadvises the first sink holding
 * an equal delegate and, if that was the last sink, releases the connection point so the next add_
 * starts over. All access to the shared fields happens under a lock on this, and Dispose unadvises
 * whatever sinks remain.
 */
namespace AlroNix
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    internal sealed partial class _DJHAutomaticEvents_EventProvider : _DJHAutomaticEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per successful add_, for all six events, in add order. It is null before
        /// the first add_ and again after the last sink is removed or after Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialized or already released; every add_ tests it to decide
        /// whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only from add_ methods while the lock is held, so two threads never enter it at
        /// once.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The sixteen bytes form the identifier passed to FindConnectionPoint; the Guid
            // byte-array constructor requires exactly sixteen.
            Guid riid = new Guid(new byte[] {
                    0x11, 7, 0x6c, 0x97, 0xf4, 0x57, 0xfb, 0x40,
                    0x9f, 0x60, 0x8e, 0xe8, 0x22, 0xe7, 0x12, 0x89
                 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            // The field is assigned only after FindConnectionPoint returns, so if the lookup
            // throws it stays null and the next add_ retries Init.
            this.m_ConnectionPoint = connectionPoint;
            // Creates the empty list that add_ appends to and that remove_ and Dispose walk.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler: it makes sure the connection point exists, advises a new sink,
        /// then lists the sink so remove_ and Dispose can find its cookie. Adding the same handler
        /// twice creates two independent sinks, each advised separately.
        /// </summary>
        public void add_OnProgramStatusChanged(_DJHAutomaticEvents_OnProgramStatusChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // The ref overload sets lockTaken only when the lock is actually acquired, so the
                // finally block never exits a monitor it does not hold.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each sink carries exactly one delegate and its other delegate fields stay null,
                // so calls for other events on this sink do nothing.
                _DJHAutomaticEvents_SinkHelper helper = new _DJHAutomaticEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the sink is never listed and the exception propagates after
                // the finally block releases the lock.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // Unadvise needs this cookie later, and it is stored on the sink because the list
                // keeps only sink objects.
                helper.m_dwCookie = pdwCookie;
                helper.m_OnProgramStatusChangedDelegate = handler;
                // Listed only after a successful Advise, so every sink in the list holds the
                // cookie Advise returned.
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
        /// Unsubscribes one handler by finding the first listed sink whose program-status delegate
        /// equals it, unadvising that sink and releasing the connection point if it was the last.
        /// Sinks made for other events are never matched, because only this event's field is
        /// compared.
        /// </summary>
        public void remove_OnProgramStatusChanged(_DJHAutomaticEvents_OnProgramStatusChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is subscribed (never added, all removed, or disposed),
                // and the call then does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is taken before any removal, so a value of 1 below means the list has
                    // just become empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJHAutomaticEvents_SinkHelper helper = (_DJHAutomaticEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Delegates compare equal when their target and method match, so a new
                        // delegate built from the same object and method still matches. A sink
                        // added with a null handler is never matched here.
                        if (helper.m_OnProgramStatusChangedDelegate != null && helper.m_OnProgramStatusChangedDelegate.Equals(handler))
                        {
                            // Removal happens before Unadvise, and the loop breaks right after, so
                            // the shortened list is never indexed again. Example: with sinks [A,
                            // B] and the handler in A, count is 2, A is removed at index 0 and its
                            // cookie unadvised, and because 2 > 1 the connection point stays for
                            // B.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With count 1 the list has just emptied, so the connection point is
                            // released and both fields are cleared; the next add_ will run Init
                            // again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so a handler added twice needs two
                            // remove_ calls.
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
        /// Follows the same steps as add_OnProgramStatusChanged, but stores the handler in the
        /// OnDncModeChanged field.
        /// </summary>
        public void add_OnDncModeChanged(_DJHAutomaticEvents_OnDncModeChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DJHAutomaticEvents_SinkHelper helper = new _DJHAutomaticEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnDncModeChangedDelegate = handler;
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
        /// Compares only the OnDncModeChanged field, so sinks made for other events are left
        /// untouched.
        /// </summary>
        public void remove_OnDncModeChanged(_DJHAutomaticEvents_OnDncModeChangedEventHandler handler)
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
                        _DJHAutomaticEvents_SinkHelper helper = (_DJHAutomaticEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (helper.m_OnDncModeChangedDelegate != null && helper.m_OnDncModeChangedDelegate.Equals(handler))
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
        /// Follows the same steps as the other add_ methods; the handler's callback receives three
        /// arguments passed straight through by the sink.
        /// </summary>
        public void add_OnExecutionMessage(_DJHAutomaticEvents_OnExecutionMessageEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DJHAutomaticEvents_SinkHelper helper = new _DJHAutomaticEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnExecutionMessageDelegate = handler;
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
        /// The list is shared by all six events, so count includes sinks of every event when
        /// deciding whether this removal was the last.
        /// </summary>
        public void remove_OnExecutionMessage(_DJHAutomaticEvents_OnExecutionMessageEventHandler handler)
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
                        _DJHAutomaticEvents_SinkHelper helper = (_DJHAutomaticEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (helper.m_OnExecutionMessageDelegate != null && helper.m_OnExecutionMessageDelegate.Equals(handler))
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
        /// Subscribes a program-changed handler with its own sink and cookie, like the other add_
        /// methods.
        /// </summary>
        public void add_OnProgramChanged(_DJHAutomaticEvents_OnProgramChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DJHAutomaticEvents_SinkHelper helper = new _DJHAutomaticEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnProgramChangedDelegate = handler;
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
        /// Compares only the OnProgramChanged field. Removing the last program-changed handler
        /// keeps the connection point while a sink for any other event remains.
        /// </summary>
        public void remove_OnProgramChanged(_DJHAutomaticEvents_OnProgramChangedEventHandler handler)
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
                        _DJHAutomaticEvents_SinkHelper helper = (_DJHAutomaticEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (helper.m_OnProgramChangedDelegate != null && helper.m_OnProgramChangedDelegate.Equals(handler))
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
        /// Subscribes a tool-changed handler; its sink passes both tool ids and the timestamp on
        /// unchanged.
        /// </summary>
        public void add_OnToolChanged(_DJHAutomaticEvents_OnToolChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DJHAutomaticEvents_SinkHelper helper = new _DJHAutomaticEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnToolChangedDelegate = handler;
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
        /// Compares only the OnToolChanged field and releases the connection point under the same
        /// last-sink rule.
        /// </summary>
        public void remove_OnToolChanged(_DJHAutomaticEvents_OnToolChangedEventHandler handler)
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
                        _DJHAutomaticEvents_SinkHelper helper = (_DJHAutomaticEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (helper.m_OnToolChangedDelegate != null && helper.m_OnToolChangedDelegate.Equals(handler))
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
        /// Subscribes an execution-mode handler through a newly advised sink.
        /// </summary>
        public void add_OnExecutionModeChanged(_DJHAutomaticEvents_OnExecutionModeChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DJHAutomaticEvents_SinkHelper helper = new _DJHAutomaticEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnExecutionModeChangedDelegate = handler;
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
        /// Compares only the OnExecutionModeChanged field; a handler never added, or already
        /// removed, leaves the list and connection point unchanged.
        /// </summary>
        public void remove_OnExecutionModeChanged(_DJHAutomaticEvents_OnExecutionModeChangedEventHandler handler)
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
                        _DJHAutomaticEvents_SinkHelper helper = (_DJHAutomaticEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (helper.m_OnExecutionModeChangedDelegate != null && helper.m_OnExecutionModeChangedDelegate.Equals(handler))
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
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer. No lookup happens here; it is deferred to Init on the first
        /// add_.
        /// </summary>
        public _DJHAutomaticEvents_EventProvider(object RCWofComObject)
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
                // Skipped when nothing is subscribed, so a second Dispose does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // The loop only reads the list and never removes from it, which lets it
                    // unadvise inside a foreach.
                    foreach (_DJHAutomaticEvents_SinkHelper helper in this.m_aEventSinkHelpers)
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
        /// Ends all remaining subscriptions at once; a later add_ still works, because it
        /// initializes again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Tells the runtime not to run a finalizer for this object, since teardown has already
            // happened.
            GC.SuppressFinalize(this);
        }
    }
}
