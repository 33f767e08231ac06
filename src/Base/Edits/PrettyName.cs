/*
 * Immutable pairing of an effect id with a display name. Unlike the nearby structs, it is a class,
 * so references to it can be null.
 */
namespace Common.ImageProcessing.Base.Edits
{
    public class PrettyName
    {
        public string EffectID { get; }
        public string Name { get; }

        public PrettyName(string effectId, string name)
        {
            EffectID = effectId;
            Name = name;
        }
    }
}
