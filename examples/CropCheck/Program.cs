/*
 * Builds two crop settings for a 4000×3000 image and prints whether each alters the image and how
 * they compare by value. One covers the whole image unturned; the other is a rotated, flipped 16:9
 * crop, which is then copied.
 */
using System;
using Common.ImageProcessing.Primitives;

namespace CropCheck
{
    internal static class Program
    {
        private static void Main()
        {
            var imageSize = new IntSize(4000, 3000);
            // Covers the whole image: size equals the image and the center is half of it (2000,
            // 1500).
            var untouched = new CropAdjustment
            {
                CropSize = imageSize,
                CropCenter = new IntPoint(2000, 1500),
                CropLocation = new IntPoint(0, 0)
            };
            // The location is the center minus half the size: (2000 − 1600, 1500 − 900) gives
            // (400, 600).
            var rotated = new CropAdjustment
            {
                CropSize = new IntSize(3200, 1800),
                CropCenter = new IntPoint(2000, 1500),
                CropLocation = new IntPoint(400, 600),
                CropAngle = 12.5,
                CropRatio = new DoubleSize(16, 9),
                FlipH = true
            };
            var copy = rotated.Copy();

            Console.WriteLine($"untouched changes the image: {untouched.IsCropAdjustmentChanged(imageSize)}");
            Console.WriteLine($"rotated, flipped changes the image: {rotated.IsCropAdjustmentChanged(imageSize)}");
            Console.WriteLine($"untouched equals rotated: {untouched.Equals(rotated)}");
            Console.WriteLine($"copy of rotated equals rotated: {copy.Equals(rotated)}");
        }
    }
}
