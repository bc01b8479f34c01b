namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceClass.
    /// </summary>
    public interface JHTrace : IJHTrace {
    }
}
