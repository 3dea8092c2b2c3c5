/*
 * Shared state for change-account billing rows, limited to billing argument types. The properties
 * are plain auto-properties, so subclasses fill them in Prepare and no change notification is
 * raised.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public abstract class BaseChangeAccountBillingViewModel<TArgs> : BaseChildViewModel<TArgs>, IChangeAccountItem, IChangeAccountBillingItem where TArgs : BaseBillingAccountArgs
    {
        public BillingAccount BillingAccount { get; set; }
        public bool IsActive { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public IMvxAsyncCommand SelectAccountCommand { get; set; }
    }
}
