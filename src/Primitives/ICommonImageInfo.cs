/*
 * Image buffer passed through composer events. It offers a native pointer to the pixel data with
 * size, stride and byte counts, render geometry, format queries, pixel sampling over a rectangle
 * and copying.
 */
using System;
using System.Collections.Generic;

namespace Common.ImageProcessing.Primitives
{
    public interface ICommonImageInfo
    {
        /// <summary>
        /// The IntPtr refers to memory the garbage collector does not track, so its lifetime is up
        /// to the implementation.
        /// </summary>
        IntPtr GetImageData();
        IntSize Size { get; }
        int SizeInBytes { get; }
        int RawStride { get; }
        uint RequestedImageWidth();

        uint RequestedImageHeight();

        IntSize GetRenderSize();

        IntRect GetRenderRect();
        uint VisualWidth();
        uint VisualHeight();
        uint GetBytesCount();
        bool IsMelissaRGB();
        int GetDataFormat();
        IEnumerable<ColorPickerData> GetPixels(IntRect rect);
        ICommonImageInfo CreateCopy();
    }
}
