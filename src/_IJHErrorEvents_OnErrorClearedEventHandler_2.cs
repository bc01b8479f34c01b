/*
 * Handler that _IJHErrorEvents_SinkHelper calls with only the error number and channel of a
 * cleared error.
 */
namespace AlroNix
{
    public delegate void _IJHErrorEvents_OnErrorClearedEventHandler_2(int errorNumber, int channel);
}
