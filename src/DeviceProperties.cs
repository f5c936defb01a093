namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Class that provides the DeviceFamily and whether the device has navigation buttons.
    /// </summary>
    public class DeviceProperties
    {
        /// <summary>
        /// Gets or sets a value indicating whether the device has navigation buttons.
        /// </summary>
        public bool HasNavigationButtons { get; set; }

        /// <summary>
        /// Gets or sets the device family name. Currently "Windows.Desktop", "Windows.Mobile", or a third unknown "platform"
        /// </summary>
        public string DeviceFamily { get; set; }

        /// <summary>
        /// Gets or sets the form factor. Possible values are "Desktop", "Phone", "IoT".
        /// </summary>
        public string FormFactor { get; set; }
    }
}
