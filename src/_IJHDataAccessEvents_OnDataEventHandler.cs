/*
 * Handler type the data sink helper's OnData calls, passing Data on as an untyped object.
 */
namespace AlroNix
{
    public delegate void _IJHDataAccessEvents_OnDataEventHandler(int Id, System.DateTime TimeStamp, object Data);
}
