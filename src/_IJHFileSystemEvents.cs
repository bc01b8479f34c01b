namespace AlroNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface: _IJHFileSystemEvents_EventProvider advises a _IJHFileSystemEvents_SinkHelper
    /// on its connection point for each handler added.
    /// </summary>
    [ComImport, Guid("712B7AFC-B5C8-4852-BE83-CA7B14A19133"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IJHFileSystemEvents
    {
        void OnFileTransferEnd(int Result, int AssignedID);
        void OnFileTransferProgress(int TransferType, int ProgressInPercent, int AssignedID);
        void OnFileChanged(string FileName);
    }
}
