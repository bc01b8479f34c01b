/*
 * Handler type the error sink helper calls with a cleared error's entry.
 */
namespace AlroNix
{
    public delegate void _DJHErrorEvents_OnErrorCleared2EventHandler(AlroNix.JHErrorEntry errorEntry);
}
