/*
 * Handler that the file-system sink calls with Result and AssignedID, which it does not interpret.
 */
namespace AlroNix
{
    public delegate void _IJHFileSystemEvents_OnFileTransferEndEventHandler(int Result, int AssignedID);
}
