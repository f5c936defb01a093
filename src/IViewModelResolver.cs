namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;

    /// <summary>
    /// ViewModelResolver interface.
    /// </summary>
    public interface IViewModelResolver
    {
        /// <summary>
        /// Registers the specified view.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="viewModel">The view model.</param>
        void Register(Type view, Type viewModel);

        /// <summary>
        /// Registers the specified view.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="viewModel">The view model.</param>
        /// <param name="isSingleton">Makes the viewmodel instance returned a singleton.</param>
        void Register(Type view, Type viewModel, bool isSingleton);

        /// <summary>
        /// Resolves the instance of a viewmodel for the specified view.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <returns>An instance of the viewmodel.</returns>
        object Resolve(Type view);
    }
}
