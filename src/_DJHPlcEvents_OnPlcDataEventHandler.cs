/*
 * Handler type the PLC sink helper invokes once per added subscription.
 */
namespace AlroNix
{
    public delegate void _DJHPlcEvents_OnPlcDataEventHandler(string RawData, ref System.Array Mnemonics, ref System.Array Coding);
}
