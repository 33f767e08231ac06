/*
 * Readonly value naming a tool and its effect ids, taken by ILayer.CreateEdit and
 * IComposer.GetToolParameters. The collection is kept by reference, not copied.
 */
using System.Collections.Generic;

namespace Common.ImageProcessing.Base.Edits
{
    public readonly struct ToolDescription
    {
        public IReadOnlyCollection<string> EffectIds { get; }
        public string ToolName { get; }

        public ToolDescription(IReadOnlyCollection<string> effectIds, string toolName)
        {
            EffectIds = effectIds;
            ToolName = toolName;
        }
    }
}
