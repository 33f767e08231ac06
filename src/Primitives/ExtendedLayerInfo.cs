/*
 * Snapshot of one layer as listed by IComposer.GetLayersInfo: id, image path, enabled flag and the
 * live ILayer.
 */
using Common.ImageProcessing.Base;
using Common.ImageProcessing.Base.Edits;

namespace Common.ImageProcessing.Primitives
{
    public readonly struct ExtendedLayerInfo
    {
        public string ID { get; }
        public string ImagePath { get; }
        public bool IsEnable { get; }
        public ILayer Layer { get; }

        /// <summary>
        /// The layer comes first, before the id. The ID string is stored separately from Layer.Id,
        /// and nothing here checks that they match.
        /// </summary>
        public ExtendedLayerInfo(ILayer layer, string id, string imagePath, bool isEnable)
        {
            ID = id;
            ImagePath = imagePath;
            IsEnable = isEnable;
            Layer = layer;
        }
    }
}
