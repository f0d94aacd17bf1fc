using ProtoBuf;

namespace ElsaFen.LibInternal.Basics
{
    /// <summary>
    /// A structure holding three double values (x, y and z).
    /// </summary>
    [ProtoContract]
    public struct Tripel
    {
        #region Basic operations: addition and multiplication with vector and scalar value respectively

        public static Tripel operator -(Tripel a, Tripel b)
        {
            Tripel c = new Tripel();
            c.X = a.X - b.X;
            c.Y = a.Y - b.Y;
            c.Z = a.Z - b.Z;
            return c;
        }

        /// <summary>
        /// Gives the tripel of the absolute values of the components.
        /// </summary>
        public static Tripel Abs(Tripel value)
        {
            Tripel c = new Tripel();
            c.X = System.Math.Abs(value.X);
            c.Y = System.Math.Abs(value.Y);
            c.Z = System.Math.Abs(value.Z);
            return c;
        }

        public static Tripel operator +(Tripel a, Tripel b)
        {
            Tripel c = new Tripel();
            c.X = a.X + b.X;
            c.Y = a.Y + b.Y;
            c.Z = a.Z + b.Z;
            return c;
        }

        /// <summary>
        /// Uses double.Equals per component, so two tripels holding NaN in the same component
        /// compare equal, unlike a plain == on the doubles.
        /// </summary>
        public static bool operator ==(Tripel a, Tripel b)
        {
            return a.X.Equals(b.X) && a.Y.Equals(b.Y) && a.Z.Equals(b.Z);
        }

        public static bool operator !=(Tripel a, Tripel b)
        {
            return !(a == b);
        }

        #endregion

        /// <summary>
        /// Creates a tripel with all three values set to one single value.
        /// </summary>
        /// <param name="value"></param>
        public Tripel(double value) : this()
        {
            X = value;
            Y = value;
            Z = value;
        }

        /// <summary>
        /// Contructs a new tripel by three specific values.
        /// </summary>
        /// <param name="x">[double] value for the x-dimension</param>
        /// <param name="y">[double] value for the y-dimension</param>
        /// <param name="z">[double] value for the z-dimension</param>
        public Tripel(double x, double y, double z) : this()
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// Swaps the caller's two variables, not copies of them.
        /// </summary>
        public static void Swap(ref Tripel left, ref Tripel right)
        {
            Tripel temp = right;
            right = left;
            left = temp;
        }

        public static Tripel Zero()
        {
            return new Tripel { X = 0.0, Y = 0.0, Z = 0.0 };
        }

        /// <summary>
        /// Returns a copy of the current tripel instance with y and z flipped.
        /// </summary>
        /// <returns>the flipped copy</returns>
        public Tripel FlipYz()
        {
            // (1; 2; 3) gives (1; 3; 2); this instance is left unchanged.
            return new Tripel(X, Z, Y);
        }

        /// <summary>
        /// Multiplies each component with the corresponding component of the given factor.
        /// </summary>
        public void MutltiplyComponents(Tripel factor)
        {
            // Changes this struct in place. Called on a copy, such as a value read from a
            // property, the change is lost. (1; 2; 3) times (2; 0.5; -1) gives (2; 1; -3).
            X *= factor.X;
            Y *= factor.Y;
            Z *= factor.Z;
        }

        public override string ToString()
        {
            // Numbers follow the current culture. Semicolons keep the components apart where the
            // comma is the decimal separator.
            return $"({X}; {Y}; {Z})";
        }

        #region Equality management

        public bool Equals(Tripel other)
        {
            return other.X.Equals(X) && other.Y.Equals(Y) && other.Z.Equals(Z);
        }
              
        #endregion

        #region Properties

        /// <summary>
        /// The x-coordinate and its value.
        /// <remarks>[double] x-value</remarks>
        /// </summary>
        [ProtoMember(1)]
        public double X { get; set; }

        /// <summary>
        /// The y-coordinate and its value.
        /// <remarks>[double] y-value</remarks>
        /// </summary>
        [ProtoMember(2)]
        public double Y { get; set; }

        /// <summary>
        /// The z-coordinate and its value.
        /// <remarks>[double] z-value</remarks>
        /// </summary>
        [ProtoMember(3)]
        public double Z { get; set; }

        #endregion

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Only a boxed Tripel can compare equal; other types return false even with the same
            // values.
            if (obj.GetType() != typeof(Tripel))
            {
                return false;
            }

            return Equals((Tripel)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the component hashes with the multiplier 397. This matches Equals,
                // since both go through double.Equals per component.
                return (X.GetHashCode() * 397 ^ Y.GetHashCode()) * 397 ^ Z.GetHashCode();
            }
        }
    }
}
