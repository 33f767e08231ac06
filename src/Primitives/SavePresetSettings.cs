/*
 * Directory and name for a new preset, passed to IComposer.CreatePreset.
 */
namespace Common.ImageProcessing.Primitives
{
    public struct SavePresetSettings
    {
        public string Directory { get; }
        public string Name { get; }

        public SavePresetSettings(string directory, string name)
        {
            Directory = directory;
            Name = name;
        }
    }
}
