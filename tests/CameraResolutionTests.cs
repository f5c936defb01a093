/*
 * Checks that CameraResolution equality needs the same width, the same height and the exact same
 * type. Swapping the two sides breaks equality, and so does a subclass with identical sizes.
 */
using Microsoft.Research.VisionTools.Toolkit;
using Xunit;

namespace Microsoft.Research.VisionTools.Toolkit.Tests
{
    public class CameraResolutionTests
    {
        private class DerivedResolution : CameraResolution
        {
        }

        [Fact]
        public void EqualOnlyForSameTypeWidthAndHeight()
        {
            var resolution = new CameraResolution { Width = 640, Height = 480 };

            Assert.Equal(new CameraResolution { Width = 640, Height = 480 }, resolution);
            Assert.NotEqual(new CameraResolution { Width = 480, Height = 640 }, resolution);
            // DerivedResolution adds nothing, so this false result can come only from the type
            // comparison.
            Assert.False(resolution.Equals(new DerivedResolution { Width = 640, Height = 480 }));
        }
    }
}
