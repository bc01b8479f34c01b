namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceChannelClass.
    /// </summary>
    public interface JHTraceChannel : IJHTraceChannel {
    }
}
