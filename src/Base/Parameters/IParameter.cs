/*
 * Read-only named float parameter with its current value, default value and untyped extra data.
 */
namespace Common.ImageProcessing.Base.Parameters
{
    public interface IParameter
    {
        string GetName();
        float GetValue();
        object GetOptionalData();
        float GetDefaultValue();
    }
}
