namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _DJHTestEvents_EventProvider advises a _DJHTestEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("EC2DFDA5-6CAA-4EE1-B117-AFBC11D1F501"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJHTestEvents
    {
        void OnRequestUnlockKeyboard();
        void OnGuiProcessStateChanged(string strProcessName, string strState);
        void OnGuiProcessGotFocus(string strProcessName);
    }
}
