/*
 * Crop settings exchanged through IComposer.SetCropDescription and GetCropDescription. Copy
 * returns a new instance, and IsCropAdjustmentChanged compares the crop against an original size.
 */
using System;

namespace Common.ImageProcessing.Primitives
{
    public interface ICropAdjustment : IEquatable<ICropAdjustment>
    {
        IntSize CropSize { get; set; }
        IntPoint CropCenter { get; set; }
        IntPoint CropLocation { get; set; }
        double CropAngle { get; set; }
        DoubleSize CropRatio { get; set; } 
        bool FlipH { get; set; }
        bool FlipV { get; set; }
        ICropAdjustment Copy();
        bool IsCropAdjustmentChanged(IntSize originalSize);
    }
}
