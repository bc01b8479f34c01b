/*
 * Maps .NET subscriptions to OnTraceDataAvailable and OnTracingAborted onto one COM connection
 * point of the source. Both events share Init, the connection point and the m_aEventSinkHelpers
 * list, and each add advises a separate _IJHTraceEvents_SinkHelper with just its own delegate
 * field filled. A remove looks only at helpers whose field for that event equals the handler and
 * unadvises the first one. It releases the connection point once no helper of either event is
 * left. The instance lock serializes every add, remove and Dispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AlroNix
{
   internal sealed partial class _IJHTraceEvents_EventProvider : _IJHTraceEvents_Event , IDisposable
   {
       private IConnectionPointContainer m_ConnectionPointContainer;
       /// <summary>
       /// Shared by both events, with one entry per successful add.
       /// </summary>
       private ArrayList m_aEventSinkHelpers;
       private IConnectionPoint m_ConnectionPoint;

       private void Init()
      {
        IConnectionPoint tempConnectionPoint = null;
       // Identifier of the trace event interface whose connection point Init asks for.
       Guid IID__IJHTraceEvents = new Guid(0x2bd4bc84, 0x733a, 0x47ed, 0x9d, 0x99, 0x35, 0x50, 0x14, 0xe1, 0x01, 0xc8);
        m_ConnectionPointContainer.FindConnectionPoint(ref IID__IJHTraceEvents , out tempConnectionPoint );
	      m_ConnectionPoint = tempConnectionPoint;
	      m_aEventSinkHelpers = new ArrayList();
	    }

        public  void add_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler  handler)
		{
		  lock(this)
		  {
		     if( m_ConnectionPoint == null) 
				     Init();

			    _IJHTraceEvents_SinkHelper helper = new _IJHTraceEvents_SinkHelper();
		     int cookie = 0;
		     // A helper added through add_OnTracingAborted has a null field for this event and
		     // ignores OnTraceDataAvailable callbacks.
		     m_ConnectionPoint.Advise(helper, out cookie);
		     helper.m_dwCookie = cookie;
		     helper.m_OnTraceDataAvailableDelegate = handler;
		     m_aEventSinkHelpers.Add(helper);
	       }
		}
        public  void remove_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler  handler)
        {
           lock(this)
           {
             if ( m_aEventSinkHelpers == null) return;

	         int count = m_aEventSinkHelpers.Count;
		        for(int i =0; i < count ; i++)
		        {
		    
		        _IJHTraceEvents_SinkHelper sinkHelper = (_IJHTraceEvents_SinkHelper)m_aEventSinkHelpers[i];
				// Helpers from add_OnTracingAborted have this field null and are skipped.
				if ( sinkHelper.m_OnTraceDataAvailableDelegate != null && sinkHelper.m_OnTraceDataAvailableDelegate.Equals(handler))
				{
			    m_aEventSinkHelpers.RemoveAt(i);
				m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie );	
				   // count counts helpers of both events: with one handler per event, count is 2
				   // here and the connection point stays open.
				   if(count <= 1)
				   {
			       Marshal.ReleaseComObject(m_ConnectionPoint );
                   m_ConnectionPoint = null;
                   m_aEventSinkHelpers = null;
				   }
	  		     break;
				}

                 }
	           }

	    }
   
        public  void add_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler  handler)
		{
		  lock(this)
		  {
		     if( m_ConnectionPoint == null) 
				     Init();

			    _IJHTraceEvents_SinkHelper helper = new _IJHTraceEvents_SinkHelper();
		     int cookie = 0;
		     // Like add_OnTraceDataAvailable, but fills m_OnTracingAbortedDelegate.
		     m_ConnectionPoint.Advise(helper, out cookie);
		     helper.m_dwCookie = cookie;
		     helper.m_OnTracingAbortedDelegate = handler;
		     m_aEventSinkHelpers.Add(helper);
	       }
		}
        public  void remove_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler  handler)
        {
           lock(this)
           {
             if ( m_aEventSinkHelpers == null) return;

	         // Taken before removal, so the emptiness test below sees the size the list had on
	         // entry.
	         int count = m_aEventSinkHelpers.Count;
		        for(int i =0; i < count ; i++)
		        {
		    
		        _IJHTraceEvents_SinkHelper sinkHelper = (_IJHTraceEvents_SinkHelper)m_aEventSinkHelpers[i];
				if ( sinkHelper.m_OnTracingAbortedDelegate != null && sinkHelper.m_OnTracingAbortedDelegate.Equals(handler))
				{
			    m_aEventSinkHelpers.RemoveAt(i);
				m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie );	
				   if(count <= 1)
				   {
			       Marshal.ReleaseComObject(m_ConnectionPoint );
                   m_ConnectionPoint = null;
                   m_aEventSinkHelpers = null;
				   }
	  		     break;
				}

                 }
	           }

	    }
   
        public _IJHTraceEvents_EventProvider(Object objSource)
        {
            // Throws if the source does not implement IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer )objSource;
        }

        /// <summary>
        /// Called by Dispose: unadvises every listed sink by its cookie, releases the connection
        /// point and clears both fields, so a later add runs Init again.
        /// </summary>
        private void Finalize()
        {
           lock(this)
           {
             if ( m_ConnectionPoint == null) return;

	         // Covers helpers of both events.
	         foreach (_IJHTraceEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
	             m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie );
	         Marshal.ReleaseComObject(m_ConnectionPoint );
	         m_ConnectionPoint = null;
	         m_aEventSinkHelpers = null;
	       }
        }

        public void Dispose()
        {
                Finalize();
                GC.SuppressFinalize(this);
        }
   }
}
