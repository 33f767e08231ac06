/*
 * An integer rectangle, X and Y plus Width and Height, used as the AutoCropRectChanged payload in
 * the composer tests.
 */
namespace Common.ImageProcessing.Primitives
{
    public readonly struct IntRect
    {
        public int X { get; }
        public int Y { get; }
        public int Width { get; }
        public int Height { get; }

        public IntRect(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }
}
