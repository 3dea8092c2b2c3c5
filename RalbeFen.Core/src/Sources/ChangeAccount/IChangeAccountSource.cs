/*
 * Declares one asynchronous call that takes a billing account and the calling view model to reset
 * users and set a new active one.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.ChangeAccount
{
    public interface IChangeAccountSource
    {
        Task ResetUsersAndSetNewAsActive(BillingAccount billingAccount, BaseViewModel actualViewModel);
    }
}
