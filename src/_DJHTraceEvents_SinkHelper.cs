/*
 * COM sink for the trace events: OnTraceDataAvailable and OnTracingAborted each call their own
 * delegate field if it is set and otherwise return without effect.
 */
using System.Runtime.InteropServices;

namespace AlroNix
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DJHTraceEvents_SinkHelper : _DJHTraceEvents
	{

		public _DJHTraceEvents_OnTraceDataAvailableEventHandler m_OnTraceDataAvailableDelegate;
		public _DJHTraceEvents_OnTracingAbortedEventHandler m_OnTracingAbortedDelegate;
        /// <summary>
        /// Cookie from the Advise call that registered this helper, used to Unadvise it later.
        /// </summary>
        public int m_dwCookie;

       
        public void OnTraceDataAvailable()
        {
         if (m_OnTraceDataAvailableDelegate != null )
             m_OnTraceDataAvailableDelegate();
	    }
        
        public void OnTracingAborted()
        {
         if (m_OnTracingAbortedDelegate != null )
             m_OnTracingAbortedDelegate();
	    }
	  internal _DJHTraceEvents_SinkHelper()
	  {
	      m_dwCookie = 0;
	      m_OnTraceDataAvailableDelegate = null;
	      m_OnTracingAbortedDelegate = null;
	  }

	}
}
