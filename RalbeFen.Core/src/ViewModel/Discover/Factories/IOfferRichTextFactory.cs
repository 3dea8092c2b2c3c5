/*
 * Builds rich text from an offer rich text config and a promotion. Because permanentTextStyles is
 * a params array, callers may pass any number of styles or none.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IOfferRichTextFactory
    {
        RichText CreateRichText(OfferRichTextConfig richTextConfig, BasePromotion offer, params TextStyleType[] permanentTextStyles);
    }
}
