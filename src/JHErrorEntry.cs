namespace AlroNix {
    
    /// <summary>
    /// Used only as a parameter or return type here; no member of it is called.
    /// </summary>
    public interface JHErrorEntry {
    }
}
