/*
 * Directory and folder pair locating a preset, taken by ApplyWhitePreset and
 * IPresetsHandler.RenamePreset.
 */
namespace Common.ImageProcessing.Primitives
{
    public struct PresetSettings
    {
        public string Directory { get; }
        public string PresetFolder { get; }

        public PresetSettings(string directory, string presetFolder)
        {
            Directory = directory;
            PresetFolder = presetFolder;
        }
    }
}
