namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceChannelListClass.
    /// </summary>
    public interface JHTraceChannelList : IJHTraceChannelList {
    }
}
