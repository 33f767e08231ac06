/*
 * Camera name and model returned by IComposer.GetMetadata for a layer, set once by the
 * constructor.
 */
namespace Common.ImageProcessing.Primitives
{
    public readonly struct ImgMetadata
    {
        public string CameraName { get; }
        public string CameraModel { get; }

        public ImgMetadata(string cameraName, string cameraModel)
        {
            CameraName = cameraName;
            CameraModel = cameraModel;
        }
    }
}
