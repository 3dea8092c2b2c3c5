/*
 * Immutable base for billing arguments that carries the billing account and the user. The billing
 * item view models receive it, or a subclass, in Prepare.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public abstract class BaseBillingAccountArgs : IBaseArgs
    {
        public BillingAccount BillingAccount { get; }
        public User User { get; }

        protected BaseBillingAccountArgs(BillingAccount billingAccount, User user)
        {
            BillingAccount = billingAccount;
            User = user;
        }
    }
}
