namespace AlroNix {
    
    /// <summary>
    /// Interface of JHToolId0Class.
    /// </summary>
    public interface JHToolId0 : IJHToolId {
    }
}
