/*
 * Payload of LayerDetectionChanged: four detection flags plus a read-only map of sky scores keyed
 * by string.
 */
using System.Collections.Generic;

namespace Common.ImageProcessing.Primitives
{
    public struct LayerDetectionResults
    {
        public bool HasSky { get; }
        public bool HasSkin { get; }
        public bool HasPortrait { get; }
        public bool HasBokehPortrait { get; }
        public IReadOnlyDictionary<string, float> SkyClassification { get; }

        public LayerDetectionResults(bool hasSky,
                                     bool hasSkin,
                                     bool hasPortrait,
                                     bool hasBokehPortrait,
                                     IReadOnlyDictionary<string, float> skyClassification)
        {
            HasSky = hasSky;
            HasSkin = hasSkin;
            HasPortrait = hasPortrait;
            HasBokehPortrait = hasBokehPortrait;
            SkyClassification = skyClassification;
        }

        /// <summary>
        /// Compares only the four flags and ignores SkyClassification, so results with different
        /// sky scores count as equal. Equals(object) is not overridden, so this overload applies
        /// only when the argument is typed as LayerDetectionResults.
        /// </summary>
        public bool Equals(LayerDetectionResults other)
        {
            return HasSky == other.HasSky && HasSkin == other.HasSkin && HasPortrait == other.HasPortrait &&
                   HasBokehPortrait == other.HasBokehPortrait;
        }
    }
}
