/*
 * Read-only view of an edit: its Id from IIdentifierItem plus name, current and reset flags, and
 * pretty names.
 */
using System.Collections.Generic;

namespace Common.ImageProcessing.Base.Edits
{
    public interface IEdit : IIdentifierItem
    {
        string Name { get; }
        bool IsCurrent { get; }
        bool IsReseted { get; }
        IReadOnlyCollection<PrettyName> PrettyNames { get; }
    }
}
