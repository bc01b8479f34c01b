/*
 * COM sink that the connection point calls; OnStateChanged forwards the state to the handler the
 * provider stored, and does nothing while that field is null.
 */
using System.Runtime.InteropServices;

namespace AlroNix
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DJHMachineEvents2_SinkHelper : _DJHMachineEvents2
	{

		public _DJHMachineEvents2_OnStateChangedEventHandler m_OnStateChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise, kept so the provider can Unadvise exactly this helper.
        /// </summary>
        public int m_dwCookie;

       
        public void OnStateChanged(DNC_EVT_STATE eState)
        {
         if (m_OnStateChangedDelegate != null )
             m_OnStateChangedDelegate(eState);
	    }
	  internal _DJHMachineEvents2_SinkHelper()
	  {
	      m_dwCookie = 0;
	      m_OnStateChangedDelegate = null;
	  }

	}
}
