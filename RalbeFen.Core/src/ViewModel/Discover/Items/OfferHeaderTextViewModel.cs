/*
 * Holds one rich text shown as a header on an offer screen.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferHeaderTextViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public RichText Text { get; set; }
    }
}
