/*
 * Abstract base for composers that implements IComposer. Every operation is left abstract for a
 * derived class to supply, while the base owns the events that carry images, detection results,
 * presets and crop values to subscribers. C# lets only the declaring class invoke an event, so
 * derived classes fire each event through the matching protected Raise method. Disposal is split
 * the same way: the public Dispose calls the abstract DisposeNative, which holds the derived
 * class's cleanup.
 */
using System;
using System.Collections.Generic;
using Common.ImageProcessing.Base.Edits;
using Common.ImageProcessing.Base.Parameters;
using Common.ImageProcessing.Primitives;

namespace Common.ImageProcessing.Base
{
    public abstract class BaseComposer : IComposer, IDisposable
    {
        public event Action<CreatedImageState> StateChanged;
        public event Action<PresetInfo> PresetCreated;
        public event Action EventFinish;

        public event Action<ICommonImageInfo> ExportRequested;
        public event Action<ICommonImageInfo> ImageDataChanged;
        public event Action<LayerDetectionResults> LayerDetectionChanged; // signal that the image has sky/skin etc.
        public event Action<ImageClassificationResults> ImageClassificationChanged;
        public event Action<ICommonImageInfo> LowImageDataChanged;
        public event Action<ICommonImageInfo> ColorPickerImageDataChanged;
        public event Action EraseWiresRequested;
        public event Action EraseDustRequested;
        public event Action EraseMaskedRequested;
        public event Action<ICommonImageInfo> CropEnterRequested;
        public event Action<float> AutoHorizonAngleChanged;
        public event Action<IntRect> AutoCropRectChanged;

        /// <summary>
        /// Each Raise method reads the event once through ?. so firing with no subscribers does
        /// nothing rather than throwing. Handlers run synchronously on the caller's thread, and an
        /// exception from one handler stops the rest from running.
        /// </summary>
        protected void RaiseLowImageDataChanged(ICommonImageInfo imageData) => LowImageDataChanged?.Invoke(imageData);

        protected void RaiseImageDataChanged(ICommonImageInfo imageData) => ImageDataChanged?.Invoke(imageData);

        protected void RaiseStateChanged(CreatedImageState imageState) => StateChanged?.Invoke(imageState);

        protected void RaisePresetCreated(PresetInfo presetInfo) => PresetCreated?.Invoke(presetInfo);

        protected void RaiseEventFinish() => EventFinish?.Invoke();

        protected void RaiseExportRequested(ICommonImageInfo exportImageData) =>
            ExportRequested?.Invoke(exportImageData);

        /// <summary>
        /// Fires ColorPickerImageDataChanged even though the method name differs, so trace
        /// subscribers by the event name.
        /// </summary>
        protected void RaiseColorPickerRequested(ICommonImageInfo colorPickerImageData) =>
            ColorPickerImageDataChanged?.Invoke(colorPickerImageData);

        protected void RaiseEraseWiresRequested() => EraseWiresRequested?.Invoke();

        protected void RaiseEraseDustRequested() => EraseDustRequested?.Invoke();

        protected void RaiseEraseMaskedRequested() => EraseMaskedRequested?.Invoke();

        protected void RaiseLayerDetectionChanged(LayerDetectionResults detectionResults) =>
            LayerDetectionChanged?.Invoke(detectionResults);

        /// <summary>
        /// Fires ImageClassificationChanged, not LayerDetectionChanged, even though the parameter
        /// name is the same in both helpers.
        /// </summary>
        protected void RaiseImageDetectionChanged(ImageClassificationResults detectionResults) =>
            ImageClassificationChanged?.Invoke(detectionResults);

        protected void RaiseAutoHorizonAngleChanged(float horizonAngle) => AutoHorizonAngleChanged?.Invoke(horizonAngle);

        protected void RaiseAutoCropRectChanged(IntRect intRect) => AutoCropRectChanged?.Invoke(intRect);

        /// <summary>
        /// Fires CropEnterRequested.
        /// </summary>
        protected void RaiseCropEntered(ICommonImageInfo imageData) => CropEnterRequested?.Invoke(imageData);
        /// <summary>
        /// Only forwards to DisposeNative. It does not detach event handlers, and any guard against
        /// a second call has to live in DisposeNative.
        /// </summary>
        public void Dispose() => DisposeNative();

        public abstract ILayer CreateLayer(string imagePath, float opacity, IMiplBlendMode blendMode);

        public abstract void Load(string imagePath, StateSettings stateSettings);

        public abstract ImgMetadata GetMetadata(string layerId);

        public abstract void RemoveLayer(string layerId);

        public abstract void RemoveInactiveEdits(string layerId);

        public abstract void ResetLayer(string layerId);

        public abstract void ResurrectLayer(string layerId, int position);

        public abstract void ResetCurrentEdit(string layerId);

        public abstract void FinishCurrentEdit(string layerId);

        /// <summary>
        /// Returns nothing. RaiseImageDetectionChanged and RaiseLayerDetectionChanged are the
        /// base's means for a derived class to publish detection results.
        /// </summary>
        public abstract void GetImageDetection(string layerId);

        public abstract void ApplyWhitePreset(PresetSettings settings);

        public abstract void CreatePreset(SavePresetSettings settings);

        public abstract bool HasOnlyPresetChanges();

        public abstract IReadOnlyCollection<ExtendedLayerInfo> GetLayersInfo();

        public abstract void MoveLayers(int sourceIdx, int destinationId);

        public abstract void DumpState();

        public abstract void SetContext(ImageContext imageContext);

        public abstract void SetColorProfile(string profile);

        public abstract void BeginDrawingForLayer(string layerId);

        public abstract void BeginDrawingForEffectMask(string editId, string layerId);

        public abstract void BeginDrawingForEdit(string editId, string layerId);

        public abstract void FinishDrawing();

        public abstract void StartStroke();

        /// <summary>
        /// The base keeps no stroke state, so the StartStroke, Stroke and FinishStroke order is
        /// left to derived classes and their callers.
        /// </summary>
        public abstract void Stroke(Offset point, RoundBrushSettings brushSetting);

        public abstract string FinishStroke();

        public abstract void SetBrushMode(BrushModesEnum mode);

        public abstract string ClearMask();

        public abstract string FillMask();

        public abstract string InvertMask();

        public abstract void SetShowMask(bool isShowMask);

        public abstract void BeginEraseModeOnLayer(string layerId);

        public abstract void EraseWires();

        public abstract void EraseDust();
        
        public abstract void EraseMasked();

        public abstract void RestoreMasked();

        public abstract void FinishEraseMode();

        public abstract void QuickPreviewOn();

        public abstract void QuickPreviewOff();

        public abstract TemperatureTint GetWhiteBalanceForPickedPoint(string layerId, IntPoint point);

        public abstract void GenerateDataForPartialImage(string layerId, IntSize size, IntPoint imageCenter);

        public abstract void GenerateDataForExport(IntSize size);

        public abstract Dictionary<string, List<IParameter>> GetToolParameters(string layerId,
            ToolDescription toolDescription);

        public abstract void GenerateDataWithoutCrop(IntSize size);

        public abstract void SetCropDescription(ICropAdjustment cropAdjustment);

        public abstract ICropAdjustment GetCropDescription();

        /// <summary>
        /// Returns nothing. A derived class can report the angle through
        /// RaiseAutoHorizonAngleChanged, and GetAutoCropRect can report its result through
        /// RaiseAutoCropRectChanged.
        /// </summary>
        public abstract void GetAutoHorizonAngle(string layerId);

        public abstract void GetAutoCropRect(string layerId, float aspectX, float aspectY, IntSize originalSize);

        public abstract void DisableHighResolution();

        public abstract void EnableHighResolution();

        /// <summary>
        /// Dispose is the only caller in the base, so this is where a derived class releases what
        /// it owns.
        /// </summary>
        protected abstract void DisposeNative();
    }
}
