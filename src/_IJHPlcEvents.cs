namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _IJHPlcEvents_EventProvider advises a _IJHPlcEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("C54463C4-F918-4743-86CC-23D004848691"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IJHPlcEvents
    {
        void OnPlcData(string bstrPlcZone, ref System.Array varValues, ref System.Array varValidities);
    }
}
