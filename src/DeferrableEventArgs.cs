namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;

    /// <summary>
    /// Event arguments for a deferrable event.
    /// </summary>
    public class DeferrableEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the event's deferral.
        /// </summary>
        public IDeferral Deferral { get; set; }
    }
}
