/*
 * Handler type receiving the number and channel of a cleared error.
 */
namespace AlroNix
{
    public delegate void _DJHErrorEvents_OnErrorClearedEventHandler(int errorNumber, int channel);
}
