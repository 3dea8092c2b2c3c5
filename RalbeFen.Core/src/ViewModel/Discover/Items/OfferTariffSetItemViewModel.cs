/*
 * Offer-list row with text, value and optional tooltip; HasToolTip is false whenever ToolTipText
 * is null or empty.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferTariffSetItemViewModel : BaseChildViewModel, IOfferItemViewModel, IToolTipViewModel
    {
        public RichText Text { get; set; }
        public RichText Value { get; set; }
        public string ToolTipText { get; set; }
        public bool HasToolTip => !string.IsNullOrEmpty(ToolTipText);
    }
}
