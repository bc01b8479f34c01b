/*
 * Handler matching OnExecutionMessage: lMachine, an object argument, then message text.
 */
namespace AlroNix
{
    public delegate void _DJHAutomaticEvents_OnExecutionMessageEventHandler(int lMachine, object EventArgs, string bstrMessage);
}
