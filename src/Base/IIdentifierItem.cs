/*
 * Common string Id shared by IEdit and ILayer.
 */
namespace Common.ImageProcessing.Base
{
    public interface IIdentifierItem
    {
        string Id { get; }
    }
}
