/*
 * Either builds a composer for a file from its context, templates folder, saved state and color
 * profile, or renders a one-time preview image at a given size without returning a composer.
 */
using Common.ImageProcessing.Base;
using Common.ImageProcessing.Primitives;

namespace Common.ImageProcessing.Factories
{
    public interface IComposerFactory
    {
        IComposer Create(
            string filePath,
            ImageContext context,
            string templatesFolder,
            StateSettings stateSettings,
            string colorProfile);

        ICommonImageInfo CreatePreview(
            string filePath,
            StateSettings stateSettings,
            IntSize size,
            string colorProfileFile);
    }
}
