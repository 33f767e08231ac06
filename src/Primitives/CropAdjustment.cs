/*
 * Mutable crop and flip settings. The class offers value comparison, a copy method and a check for
 * whether the crop differs from the untouched image.
 */
using System;

namespace Common.ImageProcessing.Primitives
{
    public class CropAdjustment : ICropAdjustment, IEquatable<ICropAdjustment>
    {
        public IntSize CropSize { get; set; }
        public IntPoint CropCenter { get; set; }
        public IntPoint CropLocation { get; set; }
        public double CropAngle { get; set; }
        public DoubleSize CropRatio { get; set; }
        public bool FlipH { get; set; }
        public bool FlipV { get; set; }

        public bool Equals(ICropAdjustment other)
        {
            if (other is null)
                return false;

            // CropRatio is not compared, so two crops that differ only in ratio count as equal.
            // The angle is compared with exact ==.
            return CropSize.Equals(other.CropSize) &&
                   CropCenter.Equals(other.CropCenter) &&
                   CropLocation.Equals(other.CropLocation) &&
                   CropAngle == other.CropAngle &&
                   FlipV == other.FlipV &&
                   FlipH == other.FlipH;
        }

        /// <summary>
        /// Copies all seven properties, CropRatio included, into a new instance.
        /// </summary>
        public ICropAdjustment Copy() => new CropAdjustment()
        {
            CropSize = CropSize,
            CropCenter = CropCenter,
            CropLocation = CropLocation,
            CropAngle = CropAngle,
            CropRatio = CropRatio,
            FlipH = FlipH,
            FlipV = FlipV,
        };
        
        /// <summary>
        /// True when the angle is nonzero, either flip is set, or the size differs from the
        /// original; location, center and ratio are ignored. Example: an original of 4000x3000 with
        /// a crop of 4000x3000, angle 0 and no flips gives false, while a crop of 3990x3000 gives
        /// true.
        /// </summary>
        public bool IsCropAdjustmentChanged(IntSize originalImageSize)
        {
            return (CropAngle != 0.0) ||
                   (CropSize.Width != originalImageSize.Width) ||
                   (CropSize.Height != originalImageSize.Height) ||
                   (FlipH) ||
                   (FlipV);
        }
    }
}
