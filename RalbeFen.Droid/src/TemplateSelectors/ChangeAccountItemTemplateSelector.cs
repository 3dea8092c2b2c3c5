/*
 * Chooses the layout for each row of the change-account list by pattern matching on the item's
 * view model type, and returns that layout id as the view type.
 */
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class ChangeAccountItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            // Arms are tried top to bottom, and type patterns also match derived types. A more
            // specific type must therefore stay above any base type it inherits from. Anything
            // unmatched, null included, gets the empty state layout.
            return forItemObject switch
            {
                UserInfoViewModel => Resource.Layout.change_account_user_item,
                BillingAccountNameViewModel => Resource.Layout.change_account_text_item,
                ChangeAccountExpandableBillingViewModel => Resource.Layout.change_account_expandable_billing_item,
                NonTelcoChangeAccountBillingViewModel => Resource.Layout.change_account_non_telco_product_item,                
                ChangeAccountBillingViewModel => Resource.Layout.change_account_msisdn_item,
                _ => Resource.Layout.empty_state_item
            };
        }
    }
}
