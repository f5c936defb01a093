namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// The FlashMode enumeration.
    /// </summary>
    public enum FlashMode
    {
        /// <summary>
        /// The enabled.
        /// </summary>
        Enabled, 

        /// <summary>
        /// The disabled.
        /// </summary>
        Disabled, 

        /// <summary>
        /// The auto.
        /// </summary>
        Auto, 

        /// <summary>
        /// Torch mode
        /// </summary>
        Continuous
    }
}
