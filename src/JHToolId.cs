namespace AlroNix {
    
    /// <summary>
    /// Interface of JHToolIdClass.
    /// </summary>
    public interface JHToolId : IJHToolId {
    }
}
