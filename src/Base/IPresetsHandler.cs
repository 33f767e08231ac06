/*
 * Renames the preset located by the given settings, with a bool result.
 */
using Common.ImageProcessing.Primitives;

namespace Common.ImageProcessing.Base
{
    public interface IPresetsHandler
    {
        bool RenamePreset(PresetSettings presetSettings, string name);
    }
}
