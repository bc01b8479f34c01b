/*
 * Lets managed code subscribe to a COM object's trace-data-available and tracing-aborted
 * notifications through the standard connection-point mechanism. Each added handler gets its own
 * sink helper, which is registered with Advise and kept, with its cookie, in one list shared by
 * both notifications. The connection point is found lazily on the first add and released when the
 * last helper of either kind is removed. All four accessors lock on the instance, so the list and
 * the connection point change together.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Runtime.InteropServices;

namespace AlroNix
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _DJHTraceEvents_EventProvider
		: _DJHTraceEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Each call makes a new helper and a new Advise, so adding the same delegate twice gives
		/// two subscriptions that need two removes.
		/// </summary>
		public void add_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// True on the first add, and again after the last remove has cleared both fields.
				if(m_ConnectionPoint == null)
					Init();

				_DJHTraceEvents_SinkHelper helper = new _DJHTraceEvents_SinkHelper();
				int cookie = 0;
				// If Advise throws, the helper is never listed, and the finally block still
				// releases the lock.
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				// Only this delegate field is set, so remove_OnTracingAborted never matches this
				// helper.
				helper.m_OnTraceDataAvailableDelegate = value;

				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null != m_aEventSinkHelpers)
				{
					int count = m_aEventSinkHelpers.Count;
					for(int i=0; i < count; i++)
					{
						_DJHTraceEvents_SinkHelper helper = (_DJHTraceEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate.Equals picks the first equal handler; an unknown handler, or a
						// remove before any add, changes nothing.
						if(null != helper.m_OnTraceDataAvailableDelegate && helper.m_OnTraceDataAvailableDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							// count is the size before RemoveAt, so 1 means the list is now empty.
							// With two handlers, the first remove sees 2 and keeps the connection,
							// and the second sees 1 and releases it.
							if(count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}

				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null)
					Init();

				_DJHTraceEvents_SinkHelper helper = new _DJHTraceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_OnTracingAbortedDelegate = value;

				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null != m_aEventSinkHelpers)
				{
					int count = m_aEventSinkHelpers.Count;
					for(int i=0; i < count; i++)
					{
						_DJHTraceEvents_SinkHelper helper = (_DJHTraceEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(null != helper.m_OnTracingAbortedDelegate && helper.m_OnTracingAbortedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if(count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}

				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Only stores the container; the cast throws InvalidCastException for an object without
		/// IConnectionPointContainer.
		/// </summary>
		public _DJHTraceEvents_EventProvider(Object objIConnectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)objIConnectionPointContainer;
		}

		/// <summary>
		/// Finds the IConnectionPoint corresponding to the DIID and creates the list of sink helpers
		/// </summary>
		private void Init()
		{
			IConnectionPoint aIConnectionPoint = null;
			Guid GuidDIID = new Guid(new byte[] {
				0x6e, 0x7d, 0xb0, 0x9d, 
				0x71, 0x41, 0x69, 0x42, 
				0xa4, 0xe1, 0x21, 0xa2, 
				0x09, 0x17, 0x4e, 0x36});
			m_ConnectionPointContainer.FindConnectionPoint(ref GuidDIID, out aIConnectionPoint);

			m_ConnectionPoint = aIConnectionPoint;
			// Init runs only while m_ConnectionPoint is null, so the fresh list replaces nothing
			// that is still advised.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Called by Dispose: unadvises every listed helper by its cookie, releases the connection
		/// point and clears both fields, so a later add runs Init again.
		/// </summary>
		private void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null != m_ConnectionPoint)
				{
					foreach(_DJHTraceEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void Dispose()
		{
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}


		#region private fields

		private IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		#endregion
	}
}
