/*
 * Turns .NET subscriptions to OnStateChanged into COM connection-point advises. The constructor
 * keeps the source as an IConnectionPointContainer, and the first add calls Init to find the
 * connection point and create the helper list. Each add advises a new
 * _DJHMachineEvents2_SinkHelper that carries one handler and its cookie. Remove unadvises the
 * first helper holding that handler, and the connection point is released once the list empties or
 * Dispose runs. Add, remove and Dispose all lock on the instance, so they never interleave on one
 * provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AlroNix
{
   internal sealed partial class _DJHMachineEvents2_EventProvider : _DJHMachineEvents2_Event , IDisposable
   {
       private IConnectionPointContainer m_ConnectionPointContainer;
       /// <summary>
       /// Null before the first add and after the last remove or Dispose; remove returns early
       /// while it is null.
       /// </summary>
       private ArrayList m_aEventSinkHelpers;
       private IConnectionPoint m_ConnectionPoint;

       private void Init()
      {
        IConnectionPoint tempConnectionPoint = null;
       // Identifier of the outgoing interface whose connection point Init requests from the
       // container.
       Guid IID__DJHMachineEvents2 = new Guid(0xc42c8077, 0xba2f, 0x44ca, 0x82, 0x29, 0x9f, 0xa5, 0x06, 0x41, 0x85, 0xe7);
        m_ConnectionPointContainer.FindConnectionPoint(ref IID__DJHMachineEvents2 , out tempConnectionPoint );
	      m_ConnectionPoint = tempConnectionPoint;
	      m_aEventSinkHelpers = new ArrayList();
	    }

        public  void add_OnStateChanged(_DJHMachineEvents2_OnStateChangedEventHandler  handler)
		{
		  lock(this)
		  {
		     if( m_ConnectionPoint == null) 
				     Init();

			    _DJHMachineEvents2_SinkHelper helper = new _DJHMachineEvents2_SinkHelper();
		     int cookie = 0;
		     // Every add advises a fresh helper, so a handler added twice gets two cookies and is
		     // called twice per event.
		     m_ConnectionPoint.Advise(helper, out cookie);
		     helper.m_dwCookie = cookie;
		     helper.m_OnStateChangedDelegate = handler;
		     m_aEventSinkHelpers.Add(helper);
	       }
		}
        public  void remove_OnStateChanged(_DJHMachineEvents2_OnStateChangedEventHandler  handler)
        {
           lock(this)
           {
             if ( m_aEventSinkHelpers == null) return;

	         int count = m_aEventSinkHelpers.Count;
		        for(int i =0; i < count ; i++)
		        {
		    
		        _DJHMachineEvents2_SinkHelper sinkHelper = (_DJHMachineEvents2_SinkHelper)m_aEventSinkHelpers[i];
				// Delegate Equals matches the same target and method; the loop stops at the first
				// match, so one call removes one subscription.
				if ( sinkHelper.m_OnStateChangedDelegate != null && sinkHelper.m_OnStateChangedDelegate.Equals(handler))
				{
			    m_aEventSinkHelpers.RemoveAt(i);
				m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie );	
				   // count was read before RemoveAt, so a value of 1 means the list is now empty;
				   // nulling both fields makes the next add run Init again.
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
   
        public _DJHMachineEvents2_EventProvider(Object objSource)
        {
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

	         foreach (_DJHMachineEvents2_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
