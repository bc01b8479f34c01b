namespace AlroNix {
    
    /// <summary>
    /// Declares nothing of its own: its class's members come from the other interfaces it lists.
    /// </summary>
    public interface IJHTraceSample {
    }
}
