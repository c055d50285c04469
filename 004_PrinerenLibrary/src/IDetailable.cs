/*
 * Contract for types offering a parameterless DetailValue operation without a result.
 */
namespace Prineren.Library
{
    public interface IDetailable
    {
        void DetailValue();
    }
}
