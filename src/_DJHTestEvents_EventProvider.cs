/*
 * Maps .NET subscriptions to three COM events onto one shared connection point. Init runs on the
 * first add of any event, finds the connection point and creates one helper list shared by all
 * three events. Each add advises a new _DJHTestEvents_SinkHelper with only the field for its own
 * event set, so that helper answers one event and ignores the other two. Each remove scans the
 * shared list for the first helper whose field for that event equals the handler, unadvises it,
 * and releases the connection point when the list empties; Dispose unadvises whatever helpers
 * remain. Every path locks on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AlroNix
{
   internal sealed partial class _DJHTestEvents_EventProvider : _DJHTestEvents_Event , IDisposable
   {
       private IConnectionPointContainer m_ConnectionPointContainer;
       /// <summary>
       /// Holds helpers for all three events together, so its Count is the total number of live
       /// subscriptions.
       /// </summary>
       private ArrayList m_aEventSinkHelpers;
       private IConnectionPoint m_ConnectionPoint;

       private void Init()
      {
        IConnectionPoint tempConnectionPoint = null;
       // Identifier of the outgoing interface; its single connection point carries all three
       // events.
       Guid IID__DJHTestEvents = new Guid(0xec2dfda5, 0x6caa, 0x4ee1, 0xb1, 0x17, 0xaf, 0xbc, 0x11, 0xd1, 0xf5, 0x01);
        m_ConnectionPointContainer.FindConnectionPoint(ref IID__DJHTestEvents , out tempConnectionPoint );
	      m_ConnectionPoint = tempConnectionPoint;
	      m_aEventSinkHelpers = new ArrayList();
	    }

        public  void add_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler  handler)
		{
		  lock(this)
		  {
		     if( m_ConnectionPoint == null) 
				     Init();

			    _DJHTestEvents_SinkHelper helper = new _DJHTestEvents_SinkHelper();
		     int cookie = 0;
		     // Cookie and handler are set only after Advise returns; if Advise throws, the helper
		     // never enters the list.
		     m_ConnectionPoint.Advise(helper, out cookie);
		     helper.m_dwCookie = cookie;
		     helper.m_OnRequestUnlockKeyboardDelegate = handler;
		     m_aEventSinkHelpers.Add(helper);
	       }
		}
        public  void remove_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler  handler)
        {
           lock(this)
           {
             if ( m_aEventSinkHelpers == null) return;

	         int count = m_aEventSinkHelpers.Count;
		        for(int i =0; i < count ; i++)
		        {
		    
		        _DJHTestEvents_SinkHelper sinkHelper = (_DJHTestEvents_SinkHelper)m_aEventSinkHelpers[i];
				// Helpers added for the other two events have this field null, so the null check
				// skips them.
				if ( sinkHelper.m_OnRequestUnlockKeyboardDelegate != null && sinkHelper.m_OnRequestUnlockKeyboardDelegate.Equals(handler))
				{
			    m_aEventSinkHelpers.RemoveAt(i);
				m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie );	
				   // count covers all three events, so the connection point is released only when
				   // the removed helper was the last subscription of any event; with one
				   // OnGuiProcessGotFocus and one OnRequestUnlockKeyboard subscriber, count is 2
				   // at either removal and the connection point stays.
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
   
        public  void add_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler  handler)
		{
		  lock(this)
		  {
		     if( m_ConnectionPoint == null) 
				     Init();

			    _DJHTestEvents_SinkHelper helper = new _DJHTestEvents_SinkHelper();
		     int cookie = 0;
		     // Same steps as add_OnRequestUnlockKeyboard; the new helper only sets the
		     // OnGuiProcessStateChanged field.
		     m_ConnectionPoint.Advise(helper, out cookie);
		     helper.m_dwCookie = cookie;
		     helper.m_OnGuiProcessStateChangedDelegate = handler;
		     m_aEventSinkHelpers.Add(helper);
	       }
		}
        public  void remove_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler  handler)
        {
           lock(this)
           {
             if ( m_aEventSinkHelpers == null) return;

	         int count = m_aEventSinkHelpers.Count;
		        for(int i =0; i < count ; i++)
		        {
		    
		        _DJHTestEvents_SinkHelper sinkHelper = (_DJHTestEvents_SinkHelper)m_aEventSinkHelpers[i];
				if ( sinkHelper.m_OnGuiProcessStateChangedDelegate != null && sinkHelper.m_OnGuiProcessStateChangedDelegate.Equals(handler))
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
   
        public  void add_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler  handler)
		{
		  lock(this)
		  {
		     if( m_ConnectionPoint == null) 
				     Init();

			    _DJHTestEvents_SinkHelper helper = new _DJHTestEvents_SinkHelper();
		     int cookie = 0;
		     m_ConnectionPoint.Advise(helper, out cookie);
		     helper.m_dwCookie = cookie;
		     helper.m_OnGuiProcessGotFocusDelegate = handler;
		     m_aEventSinkHelpers.Add(helper);
	       }
		}
        public  void remove_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler  handler)
        {
           lock(this)
           {
             if ( m_aEventSinkHelpers == null) return;

	         int count = m_aEventSinkHelpers.Count;
		        for(int i =0; i < count ; i++)
		        {
		    
		        _DJHTestEvents_SinkHelper sinkHelper = (_DJHTestEvents_SinkHelper)m_aEventSinkHelpers[i];
				// Matches only helpers created by add_OnGuiProcessGotFocus, since the others leave
				// this field null.
				if ( sinkHelper.m_OnGuiProcessGotFocusDelegate != null && sinkHelper.m_OnGuiProcessGotFocusDelegate.Equals(handler))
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
   
        public _DJHTestEvents_EventProvider(Object objSource)
        {
            // The cast throws if the source does not implement IConnectionPointContainer.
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

	         // Unadvises helpers of every event, whichever add created them.
	         foreach (_DJHTestEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
