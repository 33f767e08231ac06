/*
 * Contract for an image composer, which is disposable and mostly addresses layers by string id. It
 * covers loading and managing layers and edits, presets, mask drawing with brush strokes, erase
 * modes, previews, crop and rendering at requested sizes. Alongside the calls, it declares events
 * that deliver image buffers, detection and classification results, created presets and automatic
 * horizon and crop values to subscribers.
 */
using System;
using System.Collections.Generic;
using Common.ImageProcessing.Base.Edits;
using Common.ImageProcessing.Base.Parameters;
using Common.ImageProcessing.Primitives;

namespace Common.ImageProcessing.Base
{
    public interface IComposer : IDisposable
    {
        /// <summary>
        /// Returns the new ILayer. Its Id, from IIdentifierItem, is the kind of string the layerId
        /// parameters below take.
        /// </summary>
        ILayer CreateLayer(string imagePath, float opacity, IMiplBlendMode blendMode);
        void Load(string imagePath, StateSettings stateSettings);
        ImgMetadata GetMetadata(string layerId);
        void RemoveLayer(string layerId);
        void ResetLayer(string layerId);

        /// <summary>
        /// Takes both a layer id and a position index at which the layer is placed.
        /// </summary>
        void ResurrectLayer(
            string layerId,
            int position);

        void ResetCurrentEdit(string layerId);
        void RemoveInactiveEdits(string layerId);
        void FinishCurrentEdit(string layerId);
        void GetImageDetection(string layerId);
        void ApplyWhitePreset(PresetSettings settings);
        void CreatePreset(SavePresetSettings settings);
        bool HasOnlyPresetChanges();
        void DumpState();
        IReadOnlyCollection<ExtendedLayerInfo> GetLayersInfo();
        /// <summary>
        /// The first parameter is named as an index and the second as an id; both are ints.
        /// </summary>
        void MoveLayers(int sourceIdx, int destinationId);
        void SetContext(ImageContext imageContext);
        void SetColorProfile(string profile);

        /// <summary>
        /// The names pair each Begin call with FinishDrawing and StartStroke with FinishStroke.
        /// Nothing in this interface enforces that order.
        /// </summary>
        void BeginDrawingForLayer(string layerId);
        void BeginDrawingForEdit(string editId, string layerId);

        void BeginDrawingForEffectMask(
            string editId,
            string layerId);

        void FinishDrawing();

        void StartStroke();
        void Stroke(Offset point, RoundBrushSettings brushSetting);
        string FinishStroke();
        void SetBrushMode(BrushModesEnum mode);
        string ClearMask();
        string FillMask();
        string InvertMask();
        void SetShowMask(bool isShowMask);
        void BeginEraseModeOnLayer(string layerId);
        void EraseWires();
        void EraseDust();
        void EraseMasked();
        void RestoreMasked();
        void FinishEraseMode();
        void QuickPreviewOn();
        void QuickPreviewOff();
        /// <summary>
        /// The result carries an IsValid flag alongside its two values.
        /// </summary>
        TemperatureTint GetWhiteBalanceForPickedPoint(string layerId, IntPoint point);
        void GenerateDataForPartialImage(string layerId, IntSize size, IntPoint imageCenter);
        void GenerateDataForExport(IntSize size);
        /// <summary>
        /// Same result shape as ILayer.GetParametersForCurrentEdit: parameter lists keyed by
        /// string.
        /// </summary>
        Dictionary<string, List<IParameter>> GetToolParameters(string layerId, ToolDescription toolDescription);
        void GenerateDataWithoutCrop(IntSize size);
        void SetCropDescription(ICropAdjustment cropAdjustment);
        ICropAdjustment GetCropDescription();
        void GetAutoHorizonAngle(string layerId);
        void GetAutoCropRect(string layerId, float aspectX, float aspectY, IntSize originalSize);
        void DisableHighResolution();
        void EnableHighResolution();

        /// <summary>
        /// Most of these events carry either an ICommonImageInfo buffer or a result struct from the
        /// Primitives namespace.
        /// </summary>
        event Action<ICommonImageInfo> ImageDataChanged;
        event Action<ICommonImageInfo> LowImageDataChanged;
        event Action<CreatedImageState> StateChanged;
        event Action<PresetInfo> PresetCreated;
        event Action EventFinish;
        event Action<ICommonImageInfo> ExportRequested;
        event Action<ICommonImageInfo> ColorPickerImageDataChanged;
        event Action<LayerDetectionResults> LayerDetectionChanged;
        event Action<ImageClassificationResults> ImageClassificationChanged;
        event Action EraseWiresRequested;
        event Action EraseDustRequested;
        event Action EraseMaskedRequested;
        event Action<ICommonImageInfo> CropEnterRequested;
        event Action<float> AutoHorizonAngleChanged;
        event Action<IntRect> AutoCropRectChanged;
    }
}
