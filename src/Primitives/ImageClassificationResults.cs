/*
 * Payload of ImageClassificationChanged: a read-only map from string labels to float scores. In
 * default(ImageClassificationResults) the map is null.
 */
using System.Collections.Generic;

namespace Common.ImageProcessing.Primitives
{
    public struct ImageClassificationResults
    {
        public IReadOnlyDictionary<string, float> ImageClassification { get; }

        public ImageClassificationResults(IReadOnlyDictionary<string, float> imageClassification)
        {
            ImageClassification = imageClassification;
        }
    }
}
