namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _DJHMachineEvents2_EventProvider advises a _DJHMachineEvents2_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("C42C8077-BA2F-44CA-8229-9FA5064185E7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJHMachineEvents2
    {
        void OnStateChanged(DNC_EVT_STATE eState);
    }
}
