/*
 * Handler type receiving group, number, class, text and channel of an error.
 */
namespace AlroNix
{
    public delegate void _DJHErrorEvents_OnErrorEventHandler(AlroNix.DNC_ERROR_GROUP errorGroup, int errorNumber, AlroNix.DNC_ERROR_CLASS errorClass, string errorText, int channel);
}
