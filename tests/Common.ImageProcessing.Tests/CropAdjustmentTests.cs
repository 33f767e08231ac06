/*
 * Pins down how CropAdjustment compares, detects change and copies on a 4000×3000 image. Each
 * change row alters one property of the full-image crop. Equals must notice every change, while
 * IsCropAdjustmentChanged counts only size, angle and flips; moving the center or location alone
 * does not alter the image. Equals ignores CropRatio, but Copy keeps it.
 */
using System;
using Common.ImageProcessing.Primitives;
using Xunit;

namespace Common.ImageProcessing.Tests
{
    public class CropAdjustmentTests
    {
        private static readonly IntSize ImageSize = new IntSize(4000, 3000);

        /// <summary>
        /// A fresh instance on each call, so a row's mutation never leaks into the baseline it is
        /// compared against.
        /// </summary>
        private static CropAdjustment Untouched() => new CropAdjustment
        {
            CropSize = ImageSize,
            CropCenter = new IntPoint(2000, 1500),
            CropLocation = new IntPoint(0, 0)
        };

        /// <summary>
        /// One change to the untouched crop each, and whether that change alters the image.
        /// </summary>
        public static TheoryData<Action<CropAdjustment>, bool> Changes => new TheoryData<Action<CropAdjustment>, bool>
        {
            { c => c.CropSize = new IntSize(3999, 3000), true },
            { c => c.CropSize = new IntSize(4000, 2999), true },
            { c => c.CropCenter = new IntPoint(1000, 700), false },
            { c => c.CropLocation = new IntPoint(300, 200), false },
            { c => c.CropAngle = 0.5, true },
            { c => c.FlipH = true, true },
            { c => c.FlipV = true, true }
        };

        [Fact]
        public void Equals_IgnoresTheRatioAndIsFalseForNull()
        {
            var withRatio = Untouched();
            // Only one side gets a ratio, yet the two must still compare equal.
            withRatio.CropRatio = new DoubleSize(16, 9);

            Assert.True(Untouched().Equals(withRatio));
            // Comparing with null gives false rather than throwing.
            Assert.False(Untouched().Equals(null));
            Assert.False(Untouched().IsCropAdjustmentChanged(ImageSize));
        }

        [Theory]
        [MemberData(nameof(Changes))]
        public void AChangedCrop_IsNotEqual_AndChangesTheImageOnlyThroughAngleSizeOrFlips(
            Action<CropAdjustment> change, bool changesImage)
        {
            var crop = Untouched();
            change(crop);

            Assert.False(crop.Equals(Untouched()));
            Assert.Equal(changesImage, crop.IsCropAdjustmentChanged(ImageSize));
        }

        [Fact]
        public void Copy_OfAFlippedCropWithARatio_EqualsItAndKeepsTheRatio()
        {
            // Sets both flips, unlike the example program, so Copy must carry FlipV as well.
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
            // Checked on its own because Equals alone would not catch a lost ratio.
            Assert.Equal(crop.CropRatio, copy.CropRatio);
        }
    }
}
