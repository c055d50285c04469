/*
 * Exposes a settable Withdraw amount beside read-only preferred and internal values.
 */
namespace Prineren.Library
{
    public interface IWithdrawable
    {
        int Withdraw { get; set; }
        int PreferredWithdraw { get; }
        int InternalWithdraw { get; }
    }
}
