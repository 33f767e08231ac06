using Common.ImageProcessing.Primitives;
using Xunit;

namespace Common.ImageProcessing.Tests
{
    public class CropAdjustmentTests
    {
        [Fact]
        public void Copy_OfAFlippedCropWithARatio_EqualsItAndKeepsTheRatio()
        {
            var crop = new CropAdjustment
            {
                CropSize = new IntSize(3200, 1800),
                CropCenter = new IntPoint(2000, 1500),
                CropLocation = new IntPoint(400, 600),
                CropAngle = 12.5,
                CropRatio = new DoubleSize(16, 9),
                FlipH = true,
                FlipV = true
            };

            var copy = crop.Copy();

            Assert.True(copy.Equals(crop));
            Assert.Equal(crop.CropRatio, copy.CropRatio);
        }
    }
}
