/*
 * Contract for types offering a parameterless ShowChoice operation without a result.
 */
namespace Prineren.Library
{
    public interface IChoosable
    {
        void ShowChoice();
    }
}
