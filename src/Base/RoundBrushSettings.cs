/*
 * Readonly brush passed with each IComposer.Stroke point: radius, opacity and softness as doubles.
 * The constructor does no range checks.
 */
namespace Common.ImageProcessing.Base
{
    public readonly struct RoundBrushSettings
    {
        public double Radius { get; }
        public double Opacity { get; }
        public double Softness { get; }

        public RoundBrushSettings(double radius, double opacity, double softness)
        {
            Radius = radius;
            Opacity = opacity;
            Softness = softness;
        }
    }
}
