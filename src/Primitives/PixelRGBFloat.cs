/*
 * The constructor takes floats and stores them in double properties, so every value widens
 * exactly.
 */
namespace Common.ImageProcessing.Primitives
{
    public readonly struct PixelRGBFloat
    {
        public double R { get; }
        public double G { get; }
        public double B { get; }

        public PixelRGBFloat(float r, float g, float b)
        {
            R = r;
            G = g;
            B = b;
        }
    }
}
