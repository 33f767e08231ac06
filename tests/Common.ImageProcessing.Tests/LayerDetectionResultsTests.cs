/*
 * Checks that LayerDetectionResults equality depends only on its four detection flags. Two results
 * whose sky classification dictionaries hold different entries still compare equal.
 */
using System.Collections.Generic;
using Common.ImageProcessing.Primitives;
using Xunit;

namespace Common.ImageProcessing.Tests
{
    public class LayerDetectionResultsTests
    {
        private static readonly LayerDetectionResults Results = new LayerDetectionResults(true, false, true, false,
            new Dictionary<string, float> { ["clear"] = 0.9f });

        [Fact]
        public void Equals_IgnoresSkyClassification()
        {
            var other = new LayerDetectionResults(true, false, true, false,
                new Dictionary<string, float> { ["cloudy"] = 0.4f });

            Assert.True(Results.Equals(other));
        }

        /// <summary>
        /// Each row flips exactly one of the four flags from the baseline (true, false, true,
        /// false).
        /// </summary>
        [Theory]
        [InlineData(false, false, true, false)]
        [InlineData(true, true, true, false)]
        [InlineData(true, false, false, false)]
        [InlineData(true, false, true, true)]
        public void Equals_IsFalseWhenOneFlagDiffers(bool hasSky, bool hasSkin, bool hasPortrait, bool hasBokehPortrait)
        {
            // Reuses the baseline's dictionary, so the single flag is the only difference.
            var other = new LayerDetectionResults(hasSky, hasSkin, hasPortrait, hasBokehPortrait,
                Results.SkyClassification);

            Assert.False(Results.Equals(other));
        }
    }
}
