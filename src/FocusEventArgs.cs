namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;

    /// <summary>
    /// Event arguments for camera focus changes.
    /// </summary>
    public class FocusEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the state of the focus event.
        /// </summary>
        public FocusState State { get; set; }
    }
}
