/*
 * Gives in-app message buttons either the primary or the secondary layout, returning the layout id
 * as the view type.
 */
using RalbeFen.Core.Model.Notifications.InApp;
using RalbeFen.Core.ViewModel.Notification.InApp;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class InAppButtonTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object? forItemObject)
        {
            // Only an InAppButtonViewModel whose ButtonType is InAppButtonType.Primary gets the
            // primary layout. Any other button type, any other object and null all get the second
            // layout, so this never throws.
            return forItemObject is InAppButtonViewModel {ButtonType: InAppButtonType.Primary}
                ? Resource.Layout.item_In_App_Button_Primary
                : Resource.Layout.item_In_App_Button_Second;
        }
    }
}
