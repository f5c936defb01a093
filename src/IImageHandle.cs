using System.Threading.Tasks;

namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Interface for an image handle.
    /// </summary>
    public interface IImageHandle
    {
        /// <summary>
        /// Gets the jpeg encoded version of the data associated with this image.
        /// </summary>
        /// <returns>A task that returns the jpeg bytes.</returns>
        Task<byte[]> GetAsJpeg();

        /// <summary>
        /// Gets the width of the image.
        /// </summary>
        uint Width { get; }

        /// <summary>
        /// Gets the height of the image.
        /// </summary>
        uint Height { get; }

    }
}
