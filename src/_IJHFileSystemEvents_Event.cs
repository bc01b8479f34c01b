namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _IJHFileSystemEvents. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IJHFileSystemEvents), typeof(_IJHFileSystemEvents_EventProvider))]
    public interface _IJHFileSystemEvents_Event
    {
        void add_OnFileTransferEnd(_IJHFileSystemEvents_OnFileTransferEndEventHandler handler);
        void add_OnFileTransferProgress(_IJHFileSystemEvents_OnFileTransferProgressEventHandler handler);
        void add_OnFileChanged(_IJHFileSystemEvents_OnFileChangedEventHandler handler);
        void remove_OnFileTransferEnd(_IJHFileSystemEvents_OnFileTransferEndEventHandler handler);
        void remove_OnFileTransferProgress(_IJHFileSystemEvents_OnFileTransferProgressEventHandler handler);
        void remove_OnFileChanged(_IJHFileSystemEvents_OnFileChangedEventHandler handler);
    }
}
