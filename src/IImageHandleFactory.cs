namespace Microsoft.Research.VisionTools.Toolkit
{
    using System.Threading.Tasks;

    /// <summary>
    /// Interface describing an image handle factory.
    /// </summary>
    public interface IImageHandleFactory
    {
        /// <summary>
        /// Asynchronously creates an Image Handle from the (jpeg encoded) data.
        /// </summary>
        /// <param name="data">The jpeg encoded data to load into an ImageHandle.</param>
        /// <returns>
        /// A Task that returns an ImageHandle that represents the data.
        /// </returns>
        Task<IImageHandle> CreateFromJpeg(byte[] data);
    }
}
