/*
 * COM sink for the IJH trace events: each of the two callbacks invokes its own delegate field when
 * set, so a helper with only one field filled answers only that event.
 */
using System.Runtime.InteropServices;

namespace AlroNix
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IJHTraceEvents_SinkHelper : _IJHTraceEvents
	{

		public _IJHTraceEvents_OnTraceDataAvailableEventHandler m_OnTraceDataAvailableDelegate;
		public _IJHTraceEvents_OnTracingAbortedEventHandler m_OnTracingAbortedDelegate;
        /// <summary>
        /// Cookie the provider got from Advise and later passes to Unadvise.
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
	  internal _IJHTraceEvents_SinkHelper()
	  {
	      m_dwCookie = 0;
	      m_OnTraceDataAvailableDelegate = null;
	      m_OnTracingAbortedDelegate = null;
	  }

	}
}
