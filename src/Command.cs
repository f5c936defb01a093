namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// A command that runs an action, for example the GoBackCommand of an INavigation.
    /// </summary>
    public class Command : ICommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        /// <summary>
        /// Inits a command from the action it runs and, optionally, a function that says whether it can run.
        /// </summary>
        /// <param name="execute">The action that Execute runs.</param>
        /// <param name="canExecute">Answers whether the command can run now; null if it always can.</param>
        public Command(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        /// <summary>
        /// Raised when the answer of CanExecute may have changed.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Determines whether the command can run now.
        /// </summary>
        /// <param name="parameter">Not used.</param>
        /// <returns>The answer of the command's function, or true if it has none.</returns>
        public bool CanExecute(object parameter)
        {
            return this.canExecute == null || this.canExecute();
        }

        /// <summary>
        /// Runs the command's action.
        /// </summary>
        /// <param name="parameter">Not used.</param>
        public void Execute(object parameter)
        {
            this.execute();
        }

        /// <summary>
        /// Raises CanExecuteChanged, so that bound views ask CanExecute again.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
