/*
 * Handler type for program changes: channel, timestamp and program name.
 */
namespace AlroNix
{
    public delegate void _IJHAutomaticEvents2_OnProgramChangedEventHandler(int channel, System.DateTime timestamp, string programName);
}
