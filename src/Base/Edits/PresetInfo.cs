/*
 * Readonly value with a preset's name, Uuid and folder, set only by the constructor. In
 * default(PresetInfo) all three are null.
 */
namespace Common.ImageProcessing.Base.Edits
{
    public readonly struct PresetInfo
    {
        public string Name { get; }
        public string Uuid { get; }
        public string Folder { get; }

        public PresetInfo(string name, string uuid, string folder)
        {
            Name = name;
            Uuid = uuid;
            Folder = folder;
        }
    }
}
