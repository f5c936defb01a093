namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;

    /// <summary>
    /// The Navigation interface.
    /// </summary>
    public interface INavigation
    {
        /// <summary>
        /// This will navigation to the view by associating a (matching) ViewModel with it.
        /// </summary>
        /// <param name="viewType">The view type.</param>
        /// <param name="args">The args.</param>
        void Navigate(Type viewType, params object[] args);

        /// <summary>
        /// This will navigation to the view by associating a (matching) ViewModel with it.
        /// </summary>
        /// <param name="viewName">The name of the view to navigate to.</param>
        /// <param name="args">The args.</param>
        void Navigate(string viewName, params object[] args);

        /// <summary>
        /// Provides a command to go back to the previously-displayed page.
        /// </summary>
        Command GoBackCommand { get; }

        /// <summary>
        /// Go back to the page before the last navigation page.
        /// </summary>
        void GoBack();

        /// <summary>
        /// Go back to a previous page.
        /// </summary>
        /// <param name="numberOfPages">Number of pages to go back in time.</param>
        void GoBack(int numberOfPages);

        /// <summary>
        /// Determines if one can go back in time.
        /// </summary>
        /// <returns>True if it is possible to go back in time.</returns>
        bool CanGoBack();
    }
}
