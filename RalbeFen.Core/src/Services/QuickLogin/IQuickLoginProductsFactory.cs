/*
 * Supplies a single QuickContractItem through a parameterless call, so any input comes from the
 * implementation's own state.
 */
using RalbeFen.Core.Model.Menu.Settings.Contracts;

namespace RalbeFen.Core.Services.QuickLogin
{
    public interface IQuickLoginProductsFactory
    {
        QuickContractItem GetContract();
    }
}
