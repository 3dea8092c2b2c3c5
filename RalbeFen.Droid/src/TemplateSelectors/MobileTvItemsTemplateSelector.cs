/*
 * Gives the mobile TV settings list a header layout for the enabled item and the off layout for
 * everything else.
 */
using RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class MobileTvItemsTemplateSelector: IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        
        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object? forItemObject)
        {
            // The OffMobileTvItem arm and the discard arm return the same layout. Null or any
            // other item therefore also gets Item_Mobile_Tv_Off, and the method never throws.
            return forItemObject switch
            {
                EnabledMobileTvItem _ => Resource.Layout.Item_Mobile_Tv_Header,
                OffMobileTvItem _ => Resource.Layout.Item_Mobile_Tv_Off,
                _ => Resource.Layout.Item_Mobile_Tv_Off
            };
        }
    }
}
