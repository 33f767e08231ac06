/*
 * Turns saved state settings plus a base image path into a CreatedImageState.
 */
using Common.ImageProcessing.Primitives;

namespace Common.ImageProcessing.Base
{
    public interface IStateHandler
    {
        CreatedImageState ConvertToUniversal(StateSettings stateSettings, string baseImage);
    }
}
