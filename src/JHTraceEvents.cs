namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceEventsClass.
    /// </summary>
    public interface JHTraceEvents : IEventObject {
    }
}
