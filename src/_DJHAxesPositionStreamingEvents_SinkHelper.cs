/*
 * Receives the axes-position callback from the COM side and calls the single delegate stored in
 * it; the cookie ties it to its connection-point subscription.
 */
using System.Runtime.InteropServices;

namespace AlroNix
{
	/// <summary>
	/// One instance per subscription; with no handler set, OnAxesPositionsAvailable does nothing.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DJHAxesPositionStreamingEvents_SinkHelper : _DJHAxesPositionStreamingEvents
	{

		public _DJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler m_OnAxesPositionsAvailableDelegate;
        /// <summary>
        /// Set from Advise and later passed to Unadvise; it is zero until then.
        /// </summary>
        public int m_dwCookie;

       
        public void OnAxesPositionsAvailable()
        {
         if (m_OnAxesPositionsAvailableDelegate != null )
             m_OnAxesPositionsAvailableDelegate();
	    }
	  internal _DJHAxesPositionStreamingEvents_SinkHelper()
	  {
	      m_dwCookie = 0;
	      m_OnAxesPositionsAvailableDelegate = null;
	  }

	}
}
