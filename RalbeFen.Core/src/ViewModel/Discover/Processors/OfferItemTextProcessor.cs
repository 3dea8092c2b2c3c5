/*
 * Fills template text in an item's public properties by reflection. Each non-null string property
 * is resolved through the text processor and written back, rich-text configs go through
 * TryFillRichText, and the listed nested config types are filled recursively. The first failure at
 * any depth stops processing and returns false, leaving any properties already written changed.
 * Null values and properties of other types are skipped.
 */
using System.Linq;
using System.Reflection;
using RalbeFen.Core.Model.Discover.Prepaid.RechargeGiftTile;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using RalbeFen.Core.Model.Shop.Config.ItemsParts;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class OfferItemTextProcessor<TRecommendation> : IOfferItemTextProcessor<TRecommendation>
    {
        private readonly IOfferTextProcessor<TRecommendation> _offerTextProcessor;

        public OfferItemTextProcessor(IOfferTextProcessor<TRecommendation> offerTextProcessor)
        {
            _offerTextProcessor = offerTextProcessor;
        }

        public bool FillTextProperties<TItemType>(TItemType item, TRecommendation recommendation)
        {
            // The runtime type is used, so properties declared on derived types are included even
            // when TItemType is a base type.
            foreach (var property in item.GetType().GetProperties())
            {
                var value = property.GetValue(item);
                if (value != null)
                {
                    switch (value)
                    {
                        case OfferRichTextConfig offerRichTextConfig:
                            // TryFillRichText takes the config by ref and may hand back a
                            // different instance, so the result is written back to the property.
                            if (!_offerTextProcessor.TryFillRichText(recommendation, ref offerRichTextConfig))
                            {
                                return false;
                            }
                            property.SetValue(item, offerRichTextConfig);
                            break;
                        case OfferPhoto pr:
                            // Nested objects are filled in place and not reassigned. A failure
                            // inside them fails the whole item.
                            if (!FillTextProperties(pr, recommendation))
                            {
                                return false;
                            }
                            break;
                        case ShopMenuActionItem shopMenuActionItem:
                            if (!FillTextProperties(shopMenuActionItem, recommendation))
                            {
                                return false;
                            }
                            break;
                        case ShopMenuGhostItem shopMenuGhostItem:
                            if (!FillTextProperties(shopMenuGhostItem, recommendation))
                            {
                                return false;
                            }
                            break;
                        case OfferActionItem offerActionItem:
                            if (!FillTextProperties(offerActionItem, recommendation))
                            {
                                return false;
                            }
                            break;
                        case PrepaidRechargeGiftConfirmationAlertConfig confirmationAlertConfig:
                            if (!FillTextProperties(confirmationAlertConfig, recommendation))
                            {
                                return false;
                            }
                            break;

                        case string text:
                            // On OfferGbForMsisdns, strings containing "{" are kept as unresolved
                            // templates. The continue moves on to the next property, not past the
                            // switch.
                            if (text.Contains("{") && item is OfferGbForMsisdns)
                            {
                                property.SetValue(item, text);
                                continue;
                            }

                            // textResult starts as the raw template and is replaced by TryGetText.
                            // A single unresolved string aborts the whole fill.
                            var textResult = text;
                            if (!_offerTextProcessor.TryGetText(recommendation, ref textResult))
                            {
                                return false;
                            }
                            property.SetValue(item, textResult);
                            break;
                    }
                }
            }
            // Reached only when every non-null property was resolved or skipped.
            return true;
        }
    }
}
