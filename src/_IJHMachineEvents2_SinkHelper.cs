/*
 * Forwards the state-changed callback from the COM source to the delegate its provider stored,
 * doing nothing while that delegate is null. The cookie field holds the Advise cookie that
 * Unadvise needs.
 */
namespace AlroNix
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJHMachineEvents2_SinkHelper : _IJHMachineEvents2
    {
        public _IJHMachineEvents2_OnStateChangedEventHandler m_OnStateChangedDelegate = null;
        public int m_dwCookie = 0;

        internal _IJHMachineEvents2_SinkHelper()
        {
        }

        public void OnStateChanged(DNC_EVT_STATE newVal)
        {
            if (this.m_OnStateChangedDelegate != null)
            {
                this.m_OnStateChangedDelegate(newVal);
            }
        }
    }
}
