namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _DJHErrorEvents_EventProvider advises a _DJHErrorEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("114F372C-3BB4-4D37-8C08-C3194CB7E466"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJHErrorEvents
    {
        void OnError(AlroNix.DNC_ERROR_GROUP errorGroup, int errorNumber, AlroNix.DNC_ERROR_CLASS errorClass, string errorText, int channel);
        void OnErrorCleared(int errorNumber, int channel);
        void OnError2(AlroNix.JHErrorEntry errorEntry);
        void OnErrorCleared2(AlroNix.JHErrorEntry errorEntry);
    }
}
