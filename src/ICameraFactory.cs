namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Interface that provides a basic factory of cameras.
    /// </summary>
    public interface ICameraFactory
    {
        /// <summary>
        /// Provides the conforming camera object.
        /// </summary>
        /// <typeparam name="T">The type of the camera.</typeparam>
        /// <returns>An initialized camera instance.</returns>
        T GetCamera<T>()
            where T : ICamera;
    }
}
