namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceSampleClass.
    /// </summary>
    public interface JHTraceSample : IJHTraceSample {
    }
}
