namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _DJHAxesPositionStreamingEvents_EventProvider advises a _DJHAxesPositionStreamingEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("1DA2EA3A-F2A9-4CB2-A253-63151ECA13FA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJHAxesPositionStreamingEvents
    {
        void OnAxesPositionsAvailable();
    }
}
