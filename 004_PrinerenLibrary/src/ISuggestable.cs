/*
 * Contract for types offering a parameterless SuggestValue operation without a result.
 */
namespace Prineren.Library
{
    public interface ISuggestable
    {
        void SuggestValue();
    }
}
