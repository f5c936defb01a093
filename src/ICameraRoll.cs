namespace Microsoft.Research.VisionTools.Toolkit
{
    using System.Threading.Tasks;

    /// <summary>
    /// The ICameraRoll interface.
    /// </summary>
    public interface ICameraRoll
    {
        /// <summary>
        /// Saves an image from the camera to the camera roll.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>A task that indicates the image has been saved to the camera roll.</returns>
        Task SaveToCameraRoll(IImageHandle image);

        /// <summary>
        /// Saves an image from the camera to the camera roll.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="name">The name of the image.</param>
        /// <returns>A task that indicates the image has been saved to the camera roll.</returns>
        Task SaveToCameraRoll(IImageHandle image, string name);
    }
}
