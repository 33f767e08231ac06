/*
 * Operations on one layer, which is disposable and has a string Id. It covers enabling, disabling
 * and removing the layer, creating edits from a ToolDescription, and choosing, enabling, disabling
 * or removing the current edit. It also covers setting that edit's effect parameters, transforms,
 * opacity, blend mode and flips.
 */
using System;
using System.Collections.Generic;
using Common.ImageProcessing.Base.Edits;
using Common.ImageProcessing.Base.Parameters;
using Common.ImageProcessing.Primitives;

namespace Common.ImageProcessing.Base
{
    public interface ILayer : IDisposable, IIdentifierItem
    {
        IntSize GetSize();
        void Disable();
        void Enable();
        void Remove();
        void RemoveInactiveEdits();
        IEdit CreateEdit(ToolDescription toolDescription);
        void RemoveCurrentEdit();
        void EnableCurrentEdit();
        void DisableCurrentEdit();
        IReadOnlyCollection<IEdit> GetEdits();
        void SetTransform(MatrixData matrixData);
        MatrixData GetTransform();
        MatrixData GetDefaultTransform();
        void SetOpacity(float opacity);
        float GetOpacity();
        void SetBlendMode(IMiplBlendMode miplBlendMode);
        IMiplBlendMode GetBlendMode();
        void ResetLayerProperties();
        void SetCurrentEditEffectParameter(string effectName, string paramName, float value, object optionalData);

        /// <summary>
        /// Batch form that takes (string, string, float) tuples. Unlike
        /// SetCurrentEditEffectParameter, it passes no optional data.
        /// </summary>
        void SetCurrentEditEffectParameters(List<Tuple<string, string, float>> parameters);

        void SetCurrentEdit(string editId);
        /// <summary>
        /// Returns the same shape as IComposer.GetToolParameters: parameter lists keyed by string.
        /// </summary>
        Dictionary<string, List<IParameter>> GetParametersForCurrentEdit();
        IEdit GetCurrentEdit();
        void FlipHorizontally();
        void FlipVertically();
    }
}
