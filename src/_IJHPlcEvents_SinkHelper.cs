/*
 * COM sink for PLC data: OnPlcData passes the zone name and both arrays by ref to the stored
 * handler, so an array the handler assigns reaches the caller; with no handler the call does
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace AlroNix
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IJHPlcEvents_SinkHelper : _IJHPlcEvents
	{

		public _IJHPlcEvents_OnPlcDataEventHandler m_OnPlcDataDelegate;
        public int m_dwCookie;

       
        public void OnPlcData(string bstrPlcZone, ref System.Array varValues, ref System.Array varValidities)
        {
         if (m_OnPlcDataDelegate != null )
             m_OnPlcDataDelegate(bstrPlcZone, ref varValues, ref varValidities);
	    }
	  internal _IJHPlcEvents_SinkHelper()
	  {
	      m_dwCookie = 0;
	      m_OnPlcDataDelegate = null;
	  }

	}
}
