namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _DJHPlcEvents_EventProvider advises a _DJHPlcEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("41719C98-9FFC-48EE-ACC9-4D80EC6D1F9D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJHPlcEvents
    {
        void OnPlcData(string RawData, ref System.Array Mnemonics, ref System.Array Coding);
    }
}
