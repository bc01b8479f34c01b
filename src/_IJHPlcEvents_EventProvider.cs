/*
 * Connects .NET OnPlcData subscribers to the source's COM connection point for PLC events. Init
 * runs lazily on the first add, and each add then advises a new _IJHPlcEvents_SinkHelper whose
 * cookie and handler are kept in m_aEventSinkHelpers. Remove unadvises the first helper holding
 * the handler; when that helper was the last, it also releases the connection point so a later add
 * starts over. Dispose unadvises all remaining helpers. All entries lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AlroNix
{
   internal sealed partial class _IJHPlcEvents_EventProvider : _IJHPlcEvents_Event , IDisposable
   {
       private IConnectionPointContainer m_ConnectionPointContainer;
       private ArrayList m_aEventSinkHelpers;
       private IConnectionPoint m_ConnectionPoint;

       private void Init()
      {
        IConnectionPoint tempConnectionPoint = null;
       // Identifier of the PLC event interface requested from the container.
       Guid IID__IJHPlcEvents = new Guid(0xc54463c4, 0xf918, 0x4743, 0x86, 0xcc, 0x23, 0xd0, 0x04, 0x84, 0x86, 0x91);
        m_ConnectionPointContainer.FindConnectionPoint(ref IID__IJHPlcEvents , out tempConnectionPoint );
	      m_ConnectionPoint = tempConnectionPoint;
	      m_aEventSinkHelpers = new ArrayList();
	    }

        public  void add_OnPlcData(_IJHPlcEvents_OnPlcDataEventHandler  handler)
		{
		  lock(this)
		  {
		     if( m_ConnectionPoint == null) 
				     Init();

			    _IJHPlcEvents_SinkHelper helper = new _IJHPlcEvents_SinkHelper();
		     int cookie = 0;
		     // Advise returns a cookie identifying this sink; remove and Finalize pass it back to
		     // Unadvise.
		     m_ConnectionPoint.Advise(helper, out cookie);
		     helper.m_dwCookie = cookie;
		     helper.m_OnPlcDataDelegate = handler;
		     m_aEventSinkHelpers.Add(helper);
	       }
		}
        public  void remove_OnPlcData(_IJHPlcEvents_OnPlcDataEventHandler  handler)
        {
           lock(this)
           {
             if ( m_aEventSinkHelpers == null) return;

	         int count = m_aEventSinkHelpers.Count;
		        // Linear scan; the break after the match means RemoveAt never shifts an index
		        // still to be read.
		        for(int i =0; i < count ; i++)
		        {
		    
		        _IJHPlcEvents_SinkHelper sinkHelper = (_IJHPlcEvents_SinkHelper)m_aEventSinkHelpers[i];
				if ( sinkHelper.m_OnPlcDataDelegate != null && sinkHelper.m_OnPlcDataDelegate.Equals(handler))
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
   
        public _IJHPlcEvents_EventProvider(Object objSource)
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
             // Nothing to release when no add has happened or the last subscriber has already been
             // removed.
             if ( m_ConnectionPoint == null) return;

	         foreach (_IJHPlcEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
