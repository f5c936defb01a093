namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Represents the capture state of the camera.
    /// </summary>
    public enum CaptureState
    {
        /// <summary>
        /// The operation completed successfully.
        /// </summary>
        Success,

        /// <summary>
        /// The operation failed to focus the camera.
        /// </summary>
        FailedToFocus,

        /// <summary>
        /// The operation encountered an error.
        /// </summary>
        Error,

        /// <summary>
        /// The user cancelled the operation.
        /// </summary>
        Cancelled,

        /// <summary>
        /// The stream was not ready.
        /// </summary>
        StreamNotReady,

        /// <summary>
        /// The device was busy.
        /// </summary>
        DeviceBusy,
    }
}
