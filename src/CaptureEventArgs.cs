namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;

    /// <summary>
    /// Event arguments for camera capture.
    /// </summary>
    public class CaptureEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the capture state of the event.
        /// </summary>
        public CaptureState State { get; set; }
    }
}
