namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTestEventsClass.
    /// </summary>
    public interface JHTestEvents : IEventObject {
    }
}
