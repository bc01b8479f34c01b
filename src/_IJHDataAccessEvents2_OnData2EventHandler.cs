/*
 * Handler type that _IJHDataAccessEvents2_SinkHelper.OnData2 calls with the typed entry list
 * unchanged.
 */
namespace AlroNix
{
    public delegate void _IJHDataAccessEvents2_OnData2EventHandler(int Id, System.DateTime TimeStamp, JHDataEntry2List Data);
}
