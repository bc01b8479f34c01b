namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceSampleListClass.
    /// </summary>
    public interface JHTraceSampleList : IJHTraceSampleList {
    }
}
