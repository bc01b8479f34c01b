namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _DJHTraceEvents_EventProvider advises a _DJHTraceEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("9DB07D6E-4171-4269-A4E1-21A209174E36"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJHTraceEvents
    {
        void OnTraceDataAvailable();
        void OnTracingAborted();
    }
}
