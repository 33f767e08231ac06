/*
 * Immutable image size plus region of interest, passed to SetContext and the factory.
 * DebuggerDisplay shows both fields.
 */
using System.Diagnostics;

namespace Common.ImageProcessing.Primitives
{
    [DebuggerDisplay("Size = {Size}; ROI = {ROI}")]
    public readonly struct ImageContext
    {
        public IntSize Size { get; }
        public IntRect ROI { get; }

        public ImageContext(IntSize size, IntRect roi)
        {
            Size = size;
            ROI = roi;
        }
    }
}
