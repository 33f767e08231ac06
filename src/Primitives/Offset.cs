namespace Common.ImageProcessing.Primitives
{
    /// <summary>
    /// The point of a brush stroke, passed to Stroke.
    /// </summary>
    public readonly struct Offset
    {
        public double X { get; }
        public double Y { get; }

        public Offset(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
