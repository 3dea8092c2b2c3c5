/*
 * Base for billing-account entries in the change-account list, holding the account, its display
 * name and value, an active flag and the select command, all settable from outside.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public abstract class BaseChangeAccountBillingViewModel : BaseViewModel<BaseBillingAccountArgs>, IChangeAccountItem
    {
        public BillingAccount BillingAccount { get; set; }

        public bool IsActive { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public IMvxAsyncCommand SelectAccountCommand { get; set; }

        protected BaseChangeAccountBillingViewModel()
        {

        }
    }
}
