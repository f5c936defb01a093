namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Interface that defines queries on the host user interface/operating system.
    /// </summary>
    public interface IUserInterface
    {
        /// <summary>
        /// Gets a localized string.
        /// </summary>
        /// <param name="resourceName">The name of the resource.</param>
        /// <returns>A string with the localized value.</returns>
        string GetLocalizedString(string resourceName);

        /// <summary>
        /// Dispatches an action to the UI thread of the host user interface.
        /// </summary>
        /// <param name="a">The action to run.</param>
        /// <returns>A task that indicates the action has completed.</returns>
        Task RunOnUIThread(Action a);

        /// <summary>
        /// Show a message in a platform-appropriate way.
        /// </summary>
        /// <param name="title">The message title.</param>
        /// <param name="message">The message.</param>
        /// <returns>A task that indicates the message has been displayed.</returns>
        Task ShowMessage(string title, string message);

        /// <summary>
        /// Show a confirmation message in a platform-appropriate way.
        /// </summary>
        /// <param name="title">The message title.</param>
        /// <param name="message">The message.</param>
        /// <returns>A task that returns whether the user confirmed the message.</returns>
        Task<bool> ShowConfirmMessage(string title, string message);

        /// <summary>
        /// Gets device properties for the current device.
        /// </summary>
        /// <returns>The properties of the current device.</returns>
        DeviceProperties GetPhysicalDeviceProperties();
    }
}
