namespace Common.ImageProcessing.Primitives
{
    /// <summary>
    /// A layer's 2D affine transform: the linear part M11, M12, M21, M22 and the translation
    /// OffsetX, OffsetY.
    /// </summary>
    public readonly struct MatrixData
    {
        public double M11 { get; }
        public double M12 { get; }
        public double M21 { get; }
        public double M22 { get; }
        public double OffsetX { get; }
        public double OffsetY { get; }

        public MatrixData(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
        {
            M11 = m11;
            M12 = m12;
            M21 = m21;
            M22 = m22;
            OffsetX = offsetX;
            OffsetY = offsetY;
        }
    }
}
