using RalbeFen.Core.Model;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    /// <summary>
    /// An entry in the account switcher list.
    /// </summary>
    public interface IChangeAccountBillingItem
    {
        /// <summary>
        /// Gets or sets the select account command.
        /// </summary>
        IMvxAsyncCommand SelectAccountCommand { get; set; }

        /// <summary>
        /// Gets or sets the billing account.
        /// </summary>
        BillingAccount BillingAccount { get; set; }
    }
}
