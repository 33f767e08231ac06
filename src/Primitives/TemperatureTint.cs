/*
 * White balance from GetWhiteBalanceForPickedPoint with a validity flag. In
 * default(TemperatureTint), IsValid is false and both values are zero. DebuggerDisplay shows the
 * values as "Temperature;Tint".
 */
using System.Diagnostics;

namespace Common.ImageProcessing.Primitives
{
    [DebuggerDisplay("{Temperature};{Tint}")]
    public readonly struct TemperatureTint
    {
        public double Temperature { get; }
        public double Tint { get; }
        public bool IsValid { get; }

        public TemperatureTint(double temperature, double tint, bool isValid)
        {
            Temperature = temperature;
            Tint = tint;
            IsValid = isValid;
        }
    }
}
