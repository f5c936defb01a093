namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Enumeration of the focus states of the camera.
    /// </summary>
    public enum FocusState
    {
        /// <summary>
        /// Stopped focusing.
        /// </summary>
        Stopped,

        /// <summary>
        /// Focusing without moving the lens.
        /// </summary>
        Searching,

        /// <summary>
        /// Actively moving the lens in search of focus.
        /// </summary>
        Scanning,

        /// <summary>
        /// Focusing failed.
        /// </summary>
        Failed,

        /// <summary>
        /// Camera has focused.
        /// </summary>
        Focused
    }
}
