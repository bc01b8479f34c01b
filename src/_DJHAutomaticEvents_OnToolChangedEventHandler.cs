/*
 * Handler matching OnToolChanged; the timestamp comes after both tool ids.
 */
namespace AlroNix
{
    using System;

    public delegate void _DJHAutomaticEvents_OnToolChangedEventHandler(int lMachine, IJHToolId pCurrentToolId, IJHToolId pNextToolId, DateTime timestampVal);
}
