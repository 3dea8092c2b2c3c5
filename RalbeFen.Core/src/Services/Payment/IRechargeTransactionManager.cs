/*
 * Declares tracking of a recharge payment transaction with the same four operations as the
 * financial-document manager, but carrying a Recharge; removal takes no arguments.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment;

public interface IRechargeTransactionManager
{
    Task AddTransaction(string transactionId, Model.Recharges.Recharge recharge);
    Task RemoveTransaction();
    Task UpdateTransaction(BaseViewModel viewModel);
    Task<bool> CheckIfStartedTransactionExists(BaseViewModel viewModel);
}
