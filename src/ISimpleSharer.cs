namespace Microsoft.Research.VisionTools.Toolkit
{
    using System.Threading.Tasks;

    /// <summary>
    /// The ISimpleSharer interface.
    /// </summary>
    public interface ISimpleSharer
    {
        /// <summary>
        /// Shares the image.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>A task that indicates the image was shared.</returns>
        Task ShareImage(IImageHandle image);
    }
}
