/*
 * Handler for OnPlcData; arrays it assigns through ref return to the caller.
 */
namespace AlroNix
{
    public delegate void _IJHPlcEvents_OnPlcDataEventHandler(string bstrPlcZone, ref System.Array varValues, ref System.Array varValidities);
}
