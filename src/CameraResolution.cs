namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Represents the resolution state of the camera.
    /// </summary>
    public class CameraResolution
    {
        /// <summary>
        /// Gets or sets the width of the resolution.
        /// </summary>
        public uint Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the resolution.
        /// </summary>
        public uint Height { get; set; }

        /// <summary>
        /// Determines equality between this and another resolution.
        /// </summary>
        /// <param name="obj">The other resolution.</param>
        /// <returns>True if the resolutions are the same, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            // An exact type match is required, so a derived resolution type never equals this one.
            if (obj == null || obj.GetType() != this.GetType())
            {
                return false;
            }

            CameraResolution resolution = (CameraResolution)obj;
            return resolution.Height == this.Height && resolution.Width == this.Width;
        }

        /// <summary>
        /// Gets the hash code for the resolution.
        /// </summary>
        /// <returns>The hashcode of the resolution.</returns>
        public override int GetHashCode()
        {
            // XOR is symmetric, so 640x480 and 480x640 hash alike while remaining unequal. The
            // cast to int only reinterprets the bits.
            return (int)(this.Height ^ this.Width);
        }
    }
}
