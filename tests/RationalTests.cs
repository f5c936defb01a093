/*
 * Checks Rational's conversions, its equality on stored parts and its round trip through
 * DataContractSerializer.
 */
using System.IO;
using System.Runtime.Serialization;
using Microsoft.Research.VisionTools.Toolkit;
using Xunit;

namespace Microsoft.Research.VisionTools.Toolkit.Tests
{
    public class RationalTests
    {
        [Fact]
        public void ValueEqualityAndSerialization()
        {
            Assert.Equal(0.25, new Rational(1, 4).AsDouble());
            // 1/3 is expected to come back as the nearest float, 0.33333334f.
            Assert.Equal(0.33333334f, new Rational(1, 3).AsFloat());
            // A default Rational is expected to give NaN.
            Assert.True(double.IsNaN(new Rational().AsDouble()));

            Assert.Equal(new Rational(1, 2), new Rational(1, 2));
            Assert.NotEqual(new Rational(1, 2), new Rational(2, 4));

            var serializer = new DataContractSerializer(typeof(Rational));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new Rational(3, 250));
            // The stream has to be rewound after writing, or ReadObject would start at its end.
            stream.Position = 0;
            var copy = (Rational)serializer.ReadObject(stream);
            Assert.Equal(3, copy.Numerator);
            Assert.Equal(250, copy.Denominator);
        }
    }
}
