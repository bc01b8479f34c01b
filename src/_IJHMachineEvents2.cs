namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _IJHMachineEvents2_EventProvider advises a _IJHMachineEvents2_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("F2BBDFA1-5448-4CA2-98ED-891FBD86D391"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IJHMachineEvents2
    {
        void OnStateChanged(DNC_EVT_STATE newVal);
    }
}
