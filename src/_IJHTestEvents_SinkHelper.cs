/*
 * Receives the three test callbacks from the COM source and forwards each to its delegate when one
 * is set. The provider makes one sink per handler and fills a single delegate field plus the
 * Advise cookie, so each sink reacts to only one event.
 */
namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so COM sees only _IJHTestEvents, and FHidden keeps the type
    /// out of type-library listings.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IJHTestEvents_SinkHelper : _IJHTestEvents
    {
        public _IJHTestEvents_OnRequestUnlockKeyboardEventHandler m_OnRequestUnlockKeyboardDelegate = null;
        public _IJHTestEvents_OnGuiProcessStateChangedEventHandler m_OnGuiProcessStateChangedDelegate = null;
        public _IJHTestEvents_OnGuiProcessGotFocusEventHandler m_OnGuiProcessGotFocusDelegate = null;
        public int m_dwCookie = 0;

        internal _IJHTestEvents_SinkHelper()
        {
        }

        public void OnRequestUnlockKeyboard()
        {
            if (this.m_OnRequestUnlockKeyboardDelegate != null)
            {
                this.m_OnRequestUnlockKeyboardDelegate();
            }
        }

        public void OnGuiProcessStateChanged(string processName, string processState)
        {
            if (this.m_OnGuiProcessStateChangedDelegate != null)
            {
                this.m_OnGuiProcessStateChangedDelegate(processName, processState);
            }
        }

        public void OnGuiProcessGotFocus(string processName)
        {
            if (this.m_OnGuiProcessGotFocusDelegate != null)
            {
                this.m_OnGuiProcessGotFocusDelegate(processName);
            }
        }
    }
}
