namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceSampleListListClass.
    /// </summary>
    public interface JHTraceSampleListList : IJHTraceSampleListList {
    }
}
