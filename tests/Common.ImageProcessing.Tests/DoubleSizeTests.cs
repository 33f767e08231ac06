/*
 * Checks that ==, !=, Equals(object) and GetHashCode agree for DoubleSize: same sides equal and
 * hash alike, either differing side breaks equality, and another type never matches.
 */
using Common.ImageProcessing.Primitives;
using Xunit;

namespace Common.ImageProcessing.Tests
{
    public class DoubleSizeTests
    {
        [Fact]
        public void EqualSizes_CompareEqual_AndHashAlike()
        {
            var size = new DoubleSize(16, 9);
            var same = new DoubleSize(16, 9);

            Assert.True(size == same);
            Assert.True(size.Equals((object)same));
            Assert.Equal(size.GetHashCode(), same.GetHashCode());
            // Requires == to treat two NaN widths as equal, although NaN == NaN is false for
            // double itself.
            Assert.True(new DoubleSize(double.NaN, 1) == new DoubleSize(double.NaN, 1));
        }

        [Theory]
        [InlineData(16, 10)]
        [InlineData(15, 9)]
        public void ASizeDifferingInOneSide_IsNotEqual(double width, double height)
        {
            var size = new DoubleSize(16, 9);
            var other = new DoubleSize(width, height);

            Assert.True(size != other);
            Assert.False(size.Equals((object)other));
        }

        [Fact]
        public void Equals_IsFalseForAnotherType() => Assert.False(new DoubleSize(16, 9).Equals((object)new IntSize(16, 9)));
    }
}
