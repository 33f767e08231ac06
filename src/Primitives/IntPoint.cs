namespace Common.ImageProcessing.Primitives
{
    /// <summary>
    /// Compared by value through the default struct Equals, as CropAdjustment.Equals does.
    /// </summary>
    public readonly struct IntPoint
    {
        public int X { get; }
        public int Y { get; }

        public IntPoint(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
