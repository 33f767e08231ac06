/*
 * Readonly snapshot of an edit whose fields are set once by the constructor, though PrettyNames
 * stays a mutable list.
 */
using System.Collections.Generic;

namespace Common.ImageProcessing.Base.Edits
{
    public readonly struct EditInfo
    {
        public string ID { get; }
        public string Name { get; }
        public bool IsCurrent { get; }
        public bool IsReseted { get; }
        public List<PrettyName> PrettyNames { get; }

        public EditInfo(string id, string name, bool isCurrent, bool isReseted, List<PrettyName> prettyNames)
        {
            ID = id;
            Name = name;
            IsCurrent = isCurrent;
            IsReseted = isReseted;
            // The list reference is stored as given, not copied, so later changes by the caller
            // show through.
            PrettyNames = prettyNames;
        }
    }
}
