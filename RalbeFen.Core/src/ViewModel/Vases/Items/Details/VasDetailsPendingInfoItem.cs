/*
 * Detail row holding only a rich-text description fixed at construction.
 */
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public class VasDetailsPendingInfoItem : IVasDetailsItem
    {
        public RichText Description { get; }

        public VasDetailsPendingInfoItem(RichText description)
        {
            Description = description;
        }
    }
}
