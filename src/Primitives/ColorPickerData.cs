/*
 * One sampled pixel from ICommonImageInfo.GetPixels, held both as 8-bit and as floating-point RGB.
 */
namespace Common.ImageProcessing.Primitives
{
    public class ColorPickerData
    {
        public PixelRGB Color { get; }
        public PixelRGBFloat Pixel { get; }

        public ColorPickerData(PixelRGB color, PixelRGBFloat pixel)
        {
            Color = color;
            Pixel = pixel;
        }
    }
}
