/*
 * Picks the discount list layout according to which marker interface an item implements, and
 * returns the layout id as the view type.
 */
using RalbeFen.Core.Model.Templates;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class DiscountItemTemplateSelector : IMvxTemplateSelector
    {
        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object? forItemObject)
        {
            // Arms run in order, so an item implementing both IDescriptionItem and IHeaderItem
            // gets the description layout. Null and every other object fall through to the
            // information-service layout, so this method never throws.
            return forItemObject switch
            {
                IDescriptionItem _ => Resource.Layout.Item_DiscountDescriptionService,
                IHeaderItem _ => Resource.Layout.Item_IncidentHistorySubItem,
                _ => Resource.Layout.Item_DiscountInformationService
            };
        }

        public int ItemTemplateId { get; set; }
    }
}
