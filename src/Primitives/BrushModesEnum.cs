/*
 * Modes passed to IComposer.SetBrushMode. Brush is 0, so it is the default value.
 */
namespace Common.ImageProcessing.Primitives
{
    public enum BrushModesEnum
    {
        Brush,
        ExtendedBrush,
        Erase,
        EraseDodgeNBurn
    }
}
