/*
 * Bridges .NET OnStateChanged subscriptions to a COM connection point on the source object. Init
 * looks up the connection point lazily on the first add, and the provider keeps it until the
 * helper list empties or Dispose runs. Each add advises its own _IJHMachineEvents2_SinkHelper and
 * records it with its cookie in m_aEventSinkHelpers. Remove finds the helper by handler, unadvises
 * its cookie and drops it. A lock on the instance guards all of this.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AlroNix
{
   internal sealed partial class _IJHMachineEvents2_EventProvider : _IJHMachineEvents2_Event, IDisposable
   {
       private IConnectionPointContainer m_ConnectionPointContainer;
       private ArrayList m_aEventSinkHelpers;
       /// <summary>
       /// Set and cleared together with m_aEventSinkHelpers; add tests this field, while remove
       /// tests the list.
       /// </summary>
       private IConnectionPoint m_ConnectionPoint;

       private void Init()
      {
        IConnectionPoint tempConnectionPoint = null;
        // Interface identifier passed to FindConnectionPoint.
        Guid IID__IJHMachineEvents2 = new Guid(0xf2bbdfa1, 0x5448, 0x4ca2, 0x98, 0xed, 0x89, 0x1f, 0xbd, 0x86, 0xd3, 0x91);
        m_ConnectionPointContainer.FindConnectionPoint(ref IID__IJHMachineEvents2 , out tempConnectionPoint );
	      m_ConnectionPoint = tempConnectionPoint;
	      m_aEventSinkHelpers = new ArrayList();
	    }

        public  void add_OnStateChanged(_IJHMachineEvents2_OnStateChangedEventHandler  handler)
		{
		  lock(this)
		  {
		     // Also true after the last remove or Dispose, so subscribing again reconnects through
		     // Init.
		     if( m_ConnectionPoint == null) 
				     Init();

				_IJHMachineEvents2_SinkHelper helper = new _IJHMachineEvents2_SinkHelper();
		     int cookie = 0;
		     m_ConnectionPoint.Advise(helper, out cookie);
		     helper.m_dwCookie = cookie;
		     helper.m_OnStateChangedDelegate = handler;
		     m_aEventSinkHelpers.Add(helper);
	       }
		}
        public  void remove_OnStateChanged(_IJHMachineEvents2_OnStateChangedEventHandler  handler)
        {
           lock(this)
           {
             if ( m_aEventSinkHelpers == null) return;

	         int count = m_aEventSinkHelpers.Count;
		        for(int i =0; i < count ; i++)
		        {
		    
		        _IJHMachineEvents2_SinkHelper sinkHelper = (_IJHMachineEvents2_SinkHelper)m_aEventSinkHelpers[i];
				// The null check passes over helpers with no handler; Equals then matches
				// delegates with the same target and method.
				if ( sinkHelper.m_OnStateChangedDelegate != null && sinkHelper.m_OnStateChangedDelegate.Equals(handler))
				{
			    m_aEventSinkHelpers.RemoveAt(i);
				m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie );	
				   // count predates RemoveAt, so 1 here means the removed helper was the only one.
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
   
        public _IJHMachineEvents2_EventProvider(Object objSource)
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

	         foreach (_IJHMachineEvents2_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
