namespace Common.ImageProcessing.Primitives
{
    /// <summary>
    /// A layer's blend mode. The engine's blend modes implement it; the library calls no member
    /// of it.
    /// </summary>
    public interface IMiplBlendMode
    {
    }
}
