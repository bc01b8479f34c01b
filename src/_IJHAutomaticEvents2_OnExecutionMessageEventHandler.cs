/*
 * Handler type for execution messages; the numeric value arrives untyped as object.
 */
namespace AlroNix
{
    public delegate void _IJHAutomaticEvents2_OnExecutionMessageEventHandler(int channel, object numericValue, string text);
}
