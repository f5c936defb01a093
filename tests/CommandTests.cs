/*
 * Checks that Command runs its action and answers CanExecute from its function, treating a missing
 * function as true. It also checks that RaiseCanExecuteChanged reaches each handler once.
 */
using Microsoft.Research.VisionTools.Toolkit;
using Xunit;

namespace Microsoft.Research.VisionTools.Toolkit.Tests
{
    public class CommandTests
    {
        [Fact]
        public void RunsActionFollowsCanExecuteAndRaisesChange()
        {
            int pages = 2;
            int changes = 0;
            // CanExecute reads pages when called, so after Execute takes it from 2 to 1 the answer
            // turns false.
            var goBack = new Command(() => pages--, () => pages > 1);
            goBack.CanExecuteChanged += (sender, e) => changes++;

            Assert.True(goBack.CanExecute(null));
            goBack.Execute(null);
            Assert.Equal(1, pages);
            Assert.False(goBack.CanExecute(null));

            Assert.True(new Command(() => { }).CanExecute(null));

            goBack.RaiseCanExecuteChanged();
            Assert.Equal(1, changes);
        }
    }
}
