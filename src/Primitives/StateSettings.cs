/*
 * Directory and state file pair passed to Load, the factory and IStateHandler.ConvertToUniversal.
 */
namespace Common.ImageProcessing.Primitives
{
    public struct StateSettings
    {
        public string Directory { get; }
        public string StateFile { get; }

        public StateSettings(string directory, string stateFile)
        {
            Directory = directory;
            StateFile = stateFile;
        }
    }
}
