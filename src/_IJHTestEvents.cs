namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _IJHTestEvents_EventProvider advises a _IJHTestEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("87E9BF01-EC2A-4368-9615-720F95651409"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IJHTestEvents
    {
        void OnRequestUnlockKeyboard();
        void OnGuiProcessStateChanged(string processName, string processState);
        void OnGuiProcessGotFocus(string processName);
    }
}
