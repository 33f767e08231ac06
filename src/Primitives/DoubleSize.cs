/*
 * Mutable pair of double width and height with value equality and == and != operators.
 */
using System;

namespace Common.ImageProcessing.Primitives
{
    public struct DoubleSize : IEquatable<DoubleSize>
    {
        public double Width { get; set; }
        public double Height { get; set; }

        public DoubleSize(double width, double height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Uses double.Equals rather than ==, so NaN widths match each other, and 0.0 still matches
        /// -0.0.
        /// </summary>
        public static bool Equals(DoubleSize left, DoubleSize right) =>
            left.Width.Equals(right.Width) && left.Height.Equals(right.Height);

        public override bool Equals(object other) => other is DoubleSize size && Equals(this, size);

        public bool Equals(DoubleSize other) => Equals(this, other);

        /// <summary>
        /// XOR of the two hashes, so 3x4 and 4x3 share a hash. Equal sizes still always hash alike.
        /// </summary>
        public override int GetHashCode() => Width.GetHashCode() ^ Height.GetHashCode();

        public static bool operator ==(DoubleSize left, DoubleSize right) => Equals(left, right);

        public static bool operator !=(DoubleSize left, DoubleSize right) => !(left == right);
    }
}
