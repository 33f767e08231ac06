namespace Common.ImageProcessing.Primitives
{
    /// <summary>
    /// Compared by value through the default struct Equals, as CropAdjustment.Equals does.
    /// </summary>
    public readonly struct IntSize
    {
        public int Width { get; }
        public int Height { get; }

        public IntSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }
}
