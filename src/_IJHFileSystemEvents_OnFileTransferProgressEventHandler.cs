/*
 * Handler that gets transfer type, percentage and AssignedID; the sink makes no range check on
 * them first.
 */
namespace AlroNix
{
    public delegate void _IJHFileSystemEvents_OnFileTransferProgressEventHandler(int TransferType, int ProgressInPercent, int AssignedID);
}
