namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _IJHDataAccessEvents2_EventProvider advises a _IJHDataAccessEvents2_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("7BF533F3-04F8-495F-AAC7-BDA46BBA5686"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IJHDataAccessEvents2
    {
        void OnData(int Id, System.DateTime TimeStamp, object Data);
        void OnData2(int Id, System.DateTime TimeStamp, JHDataEntry2List Data);
    }
}
