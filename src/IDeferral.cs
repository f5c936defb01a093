namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Interface for signaling a completion of a deferral
    /// </summary>
    public interface IDeferral
    {
        /// <summary>
        /// Indicate deferral completion
        /// </summary>
        void Complete();
    }
}
