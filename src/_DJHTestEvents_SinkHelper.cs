/*
 * COM sink for the three test events: each callback forwards its arguments to the matching
 * delegate field and returns quietly while that field is null. The provider fills one delegate
 * field and the cookie per helper.
 */
using System.Runtime.InteropServices;

namespace AlroNix
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DJHTestEvents_SinkHelper : _DJHTestEvents
	{

		public _DJHTestEvents_OnRequestUnlockKeyboardEventHandler m_OnRequestUnlockKeyboardDelegate;
		public _DJHTestEvents_OnGuiProcessStateChangedEventHandler m_OnGuiProcessStateChangedDelegate;
		public _DJHTestEvents_OnGuiProcessGotFocusEventHandler m_OnGuiProcessGotFocusDelegate;
        /// <summary>
        /// Set from Advise; Unadvise needs it to disconnect this helper.
        /// </summary>
        public int m_dwCookie;

       
        public void OnRequestUnlockKeyboard()
        {
         if (m_OnRequestUnlockKeyboardDelegate != null )
             m_OnRequestUnlockKeyboardDelegate();
	    }
        
        public void OnGuiProcessStateChanged(string strProcessName, string strState)
        {
         if (m_OnGuiProcessStateChangedDelegate != null )
             m_OnGuiProcessStateChangedDelegate(strProcessName, strState);
	    }
        
        public void OnGuiProcessGotFocus(string strProcessName)
        {
         if (m_OnGuiProcessGotFocusDelegate != null )
             m_OnGuiProcessGotFocusDelegate(strProcessName);
	    }
	  /// <summary>
	  /// Internal, so only code in this assembly, such as the providers, creates helpers.
	  /// </summary>
	  internal _DJHTestEvents_SinkHelper()
	  {
	      m_dwCookie = 0;
	      m_OnRequestUnlockKeyboardDelegate = null;
	      m_OnGuiProcessStateChangedDelegate = null;
	      m_OnGuiProcessGotFocusDelegate = null;
	  }

	}
}
