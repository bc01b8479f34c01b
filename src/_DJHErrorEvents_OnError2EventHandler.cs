/*
 * Handler type the error sink helper calls with a whole error entry.
 */
namespace AlroNix
{
    public delegate void _DJHErrorEvents_OnError2EventHandler(AlroNix.JHErrorEntry errorEntry);
}
