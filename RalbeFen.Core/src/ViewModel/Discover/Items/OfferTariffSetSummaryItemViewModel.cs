/*
 * Offer-list row holding a text and a value as settable rich texts, without logic.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items;

public class OfferTariffSetSummaryItemViewModel : BaseChildViewModel, IOfferItemViewModel
{
    public RichText Text { get; set; }
    public RichText Value { get; set; }
}
