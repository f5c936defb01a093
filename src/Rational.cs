using System.Runtime.Serialization;

namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Class that represents an EXIF rational value.  Stored as a numerator & denominator.
    /// </summary>
    [DataContract]
    public class Rational
    {
        /// <summary>
        /// Gets or sets the value's numerator
        /// </summary>
        [DataMember]
        public int Numerator { get; set; }

        /// <summary>
        /// Gets or sets the value's denominator
        /// </summary>
        [DataMember]
        public int Denominator { get; set; }

        /// <summary>
        /// Gets the value of the rational as a float (single-precision)
        /// </summary>
        public float FloatRepresentation
        {
            get
            {
                return this.AsFloat();
            }
        }

        /// <summary>
        /// Gets the value of the rational as a double (double-precision)
        /// </summary>
        public double DoubleRepresentation
        {
            get
            {
                return this.AsDouble();
            }
        }

        /// <summary>
        /// Inits the rational representation.
        /// </summary>
        public Rational()
            : this(0, 0)
        {
        }

        /// <summary>
        /// Inits the rational representation from a numerator / denominator pair.
        /// </summary>
        /// <param name="numerator">The rational's numerator.</param>
        /// <param name="denominator">The rational's denominator.</param>
        public Rational(int numerator, int denominator)
        {
            this.Numerator = numerator;
            this.Denominator = denominator;
        }

        /// <summary>
        /// Gets the value of the rational as a float (single-precision)
        /// </summary>
        /// <returns>The rational represented as a float.</returns>
        public float AsFloat()
        {
            // Computed through double and then rounded to float. For example, 1/3 becomes
            // 0.33333334f.
            return (float)this.AsDouble();
        }

        /// <summary>
        /// Gets the value of the rational as a double (double-precision)
        /// </summary>
        /// <returns>The rational represented as a double.</returns>
        public double AsDouble()
        {
            // There is no zero check. 0/0, which is what the parameterless constructor gives,
            // yields NaN, and n/0 yields positive or negative Infinity. Neither case throws.
            return (double)this.Numerator / this.Denominator;
        }

        /// <summary>
        /// Determines equality between this and another rational.
        /// </summary>
        /// <param name="obj">The other rational.</param>
        /// <returns>True if the rationals have the same numerator & denominator, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            // An exact type match is required, so a subclass instance never equals a base
            // Rational.
            if (obj == null || obj.GetType() != this.GetType())
            {
                return false;
            }

            Rational rat = (Rational)obj;
            // Compares the raw fields without reducing the fraction. 1/2 and 2/4 are therefore
            // unequal, even though AsDouble gives 0.5 for both.
            return rat.Numerator == this.Numerator && rat.Denominator == this.Denominator;
        }

        /// <summary>
        /// Gets the hash code for the rational.
        /// </summary>
        /// <returns>The rational's hash code.</returns>
        public override int GetHashCode()
        {
            // Equal numerator/denominator pairs always hash alike, as Equals requires. XOR is
            // symmetric, so 1/2 and 2/1 share a hash.
            return this.Numerator.GetHashCode() ^ this.Denominator.GetHashCode();
        }
    }
}
