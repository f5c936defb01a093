namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Interface that provides functions to handle the navigating state of a view.
    /// </summary>
    public interface INavigable
    {
        /// <summary>
        /// Occurs when the view is navigated to.
        /// </summary>
        /// <param name="args">Any args to pass to the view.</param>
        void OnNavigatedTo(object[] args);

        /// <summary>
        /// Occurs when the view is navigated from.
        /// </summary>
        void OnNavigatedFrom();
    }
}
