namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _IJHTraceEvents_EventProvider advises a _IJHTraceEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("2BD4BC84-733A-47ED-9D99-355014E101C8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IJHTraceEvents
    {
        void OnTraceDataAvailable();
        void OnTracingAborted();
    }
}
