namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// The hardware button.
    /// </summary>
    public enum HardwareButton
    {
        /// <summary>
        /// The hardware camera button.
        /// </summary>
        CameraButton, 

        /// <summary>
        /// The hardware camera button (half pressed).
        /// </summary>
        CameraButtonHalfPress, 

        /// <summary>
        /// The hardware camera button (released).
        /// </summary>
        CameraButtonRelease
    }
}
