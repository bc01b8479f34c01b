/*
 * Handler matching OnProgramChanged; the timestamp comes before the program string.
 */
namespace AlroNix
{
    using System;

    public delegate void _DJHAutomaticEvents_OnProgramChangedEventHandler(int lMachine, DateTime timestampVal, string bstrProgram);
}
