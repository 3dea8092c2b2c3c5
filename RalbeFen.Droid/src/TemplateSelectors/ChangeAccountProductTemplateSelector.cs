/*
 * Picks the product row layout on the change-account screen. Device product view models get the
 * device layout, and every other item, null included, gets the configuration layout. The layout id
 * also serves as the view type.
 */
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class ChangeAccountProductTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            return forItemObject switch
            {
                ChangeAccountDeviceProductViewModel => Resource.Layout.change_account_device_product_item,
                _ => Resource.Layout.change_account_configuration_item,
            };
        }
    }
}
