namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _IJHErrorEvents_EventProvider advises a _IJHErrorEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("0FA1289F-60AC-4B52-B1AF-E3B9B355F2D8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IJHErrorEvents
    {
        void OnError(AlroNix.DNC_ERROR_GROUP errorGroup, int errorNumber, AlroNix.DNC_ERROR_CLASS errorClass, string errorText, int channel);
        void OnErrorCleared(int errorNumber, int channel);
    }
}
