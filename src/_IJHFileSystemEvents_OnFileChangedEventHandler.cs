/*
 * Handler that _IJHFileSystemEvents_SinkHelper calls with the file name exactly as received.
 */
namespace AlroNix
{
    public delegate void _IJHFileSystemEvents_OnFileChangedEventHandler(string FileName);
}
