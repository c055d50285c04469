/*
 * Contract for types offering a parameterless SetDefault operation without a result.
 */
namespace Prineren.Library
{
    public interface IDefault
    {
        void SetDefault();
    }
}
