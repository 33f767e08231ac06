/*
 * Immutable 8-bit RGB color, used as the Color part of ColorPickerData.
 */
namespace Common.ImageProcessing.Primitives
{
    public readonly struct PixelRGB
    {
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }

        public PixelRGB(byte r, byte g, byte b)
        {
            R = r;
            G = g;
            B = b;
        }
    }
}
