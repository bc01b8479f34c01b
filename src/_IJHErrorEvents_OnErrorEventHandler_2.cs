/*
 * Handler that _IJHErrorEvents_SinkHelper.OnError calls with group, number, class, text and
 * channel, passed on unchanged.
 */
namespace AlroNix
{
    public delegate void _IJHErrorEvents_OnErrorEventHandler_2(AlroNix.DNC_ERROR_GROUP errorGroup, int errorNumber, AlroNix.DNC_ERROR_CLASS errorClass, string errorText, int channel);
}
