/*
 * Works out the prices shown for VAS items: it picks a headline amount from price lists, formats
 * amounts with a currency unit, chooses the label wording for each price type, and builds rich
 * text with a bold price and an optional struck-through catalog price. GetInfoPriceItem combines
 * the wording choice with either a plain detail item or the promotional one. GetPriceText switches
 * to "depends on version" wording when a service has a min/max price range. Only
 * GetSortedSubscriptionPrices and the wording switch feed each other: the sorted list decides
 * which subscription counts as promotion or regular.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using ServiceType = RalbeFen.Api.Online.Enums.ServiceType;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases
{
    public class VasesPriceService : IVasesPriceService
    {
       /// <summary>
       /// Uses subscription prices when any of them is above zero, and activation prices otherwise,
       /// returning the lowest SinglePrice of that type. For example, subscriptions of 30 and 20
       /// with an activation of 5 give 20, while activations of 5 and 10 alone give 5.
       /// </summary>
       public decimal GetPriceIfExist(IEnumerable<ServicePrice> prices)
        {
            bool HasNotZeroSubscriptionPrice(IEnumerable<ServicePrice> servicePrices)
            {
                return servicePrices.Any(price =>
                    price.PriceType == ServicePriceType.Subscription &&
                    price.SinglePrice > 0);
            }

            decimal GetLowestPriceValueOrZeroByType(IEnumerable<ServicePrice> servicePrices, ServicePriceType priceType)
            {
                return (decimal) (servicePrices
                    .Where(x => x.PriceType == priceType)
                    .MinOrDefault(x => x.SinglePrice, 0));
            }

            // Listed once because the list is scanned twice. A null input returns 0 straight away.
            var servicePrices = prices?.ToList();
            if (servicePrices == null)
            {
                return 0;
            }

            ServicePriceType priceType =
                HasNotZeroSubscriptionPrice(servicePrices) ? ServicePriceType.Subscription : ServicePriceType.Activation;
            decimal resultPrice = GetLowestPriceValueOrZeroByType(servicePrices, priceType);

            return resultPrice;
        }

        public decimal GetPriceIfExist(IEnumerable<FixServicePrice> prices)
        {
            // Takes the first OneTime entry's gross amount. It returns 0 when the list is null,
            // has no OneTime entry, or that entry's amount is null.
            return (decimal) (prices?.FirstOrDefault(x => x.Type == FixServicePriceType.OneTime)?.GrossAmount ?? 0);
        }

        public VasDetailsInfoItem GetInfoPriceItem(VasItem item, ServicePrice price, string singlePrice, bool hasPromotionPrice,
            List<ServicePrice> sortedSubscriptionPrices)
        {
            var wording = GetWordingForPrice(item.Service.Type,
                price, hasPromotionPrice,
                sortedSubscriptionPrices, item.IsTechnical);

            // No wording means the price type or amount has no label, so no detail item is shown.
            if (string.IsNullOrEmpty(wording))
            {
                return null;
            }

            // Only non-promotion items use the chosen wording and the singlePrice passed in.
            // Promotions are rebuilt from the item's own price fields.
            if (item.OriginalType != VasCategoryType.Promotions)
            {
                return new VasDetailsInfoItem(wording, singlePrice);
            }

            return GetPromotionalInfoPriceItem(item);
        }

        public VasDetailsInfoItem GetPromotionalInfoPriceItem(BaseVasItem item)
        {
            // An item with no catalog price and a price of zero or less gets no promotional row.
            if (string.IsNullOrEmpty(item.CatalogPrice) && item.PriceDecimal <= 0)
            {
                return null;
            }

            return new VasDetailsInfoItem(Wording.PAGE_VAS_INFO_PROMOTIONAL_PRICE,
                CreateRichDetailPriceText(item.Price, item.CatalogPrice));
        }

        public RichText CreateRichPriceText(string price, string catalogPrice)
        {
            // Without a catalog price, the text is just the label and the bold price. With one,
            // the catalog price follows in bold, struck through and grey.
            var hasCatalogPrice = !string.IsNullOrEmpty(catalogPrice);

            return new RichTextBuilder()
                .WithSpan(Wording.PRICE)
                .WithSpan(" ")
                .WithSpan(price, TextStyleType.Bold)
                .WithSpanIf(hasCatalogPrice, " ")
                .WithSpanIf(hasCatalogPrice, catalogPrice, TextStyleType.Bold, TextStyleType.Strikethrough,
                    TextStyleType.AccentGrey)
                .Build();
        }

        public string GetPriceText(Service service, decimal priceDecimal, string currencyUnit = null)
        {
            if (service == null)
            {
                return GetDefaultPriceText(priceDecimal, currencyUnit);
            }

            // Min and max prices take precedence over cycle prices. For example, MinPrice 10 and
            // MaxPrice 25 give the "from" wording followed by 10 formatted with the currency unit.
            if (CheckPrices(service.MinPrice, service.MaxPrice))
            {
                return GetTextDependsOnPrice(service.MinPrice);
            }

            if (CheckPrices(service.MinCyclePrice, service.MaxCyclePrice))
            {
                return GetTextDependsOnPrice(service.MinCyclePrice);
            }

            return GetDefaultPriceText(priceDecimal, currencyUnit);
        }

        private string GetTextDependsOnPrice(decimal? price)
        {
            // A range whose minimum is 0, such as 0 to 25, shows the depends wording with no
            // amount.
            return price != 0
                ? Wording.PAGE_VAS_INFO_DEPENDS_VERSION_FROM + " " + GetDefaultPriceText(price)
                : Wording.PAGE_VAS_INFO_DEPENDS_VERSION;
        }

        public string GetDefaultPriceText(decimal? price, string currencyUnit = null)
        {
            // A null price turns into an empty string in the concatenation, so only a space and
            // the unit remain.
            return price?.ToString(Wording.CURRENCY_FORMAT) + " " + (currencyUnit ?? Wording.CURRENCY_UNIT);
        }

        public List<ServicePrice> GetSortedSubscriptionPrices(IEnumerable<ServicePrice> prices)
        {
            // The result is ordered cheapest first, so its first and last entries are the lowest
            // and highest subscription price. prices must not be null here.
            return prices
                .Where(price => price.PriceType == ServicePriceType.Subscription)
                .OrderBy(price => price.SinglePrice)
                .ToList();
        }

        private static string GetWordingForPrice(ServiceType serviceType, ServicePrice price,
            bool hasPromotionPrice, IReadOnlyCollection<ServicePrice> sortedSubscriptionPrices,
            bool vasIsTechnical = false)
        {
            string priceWording;
            // Cases are tested in order and the first match wins. A zero activation price gets a
            // label only for Technical services, and a zero deactivation price gets none.
            switch (price.PriceType)
            {
                case ServicePriceType.Activation when price.SinglePrice > 0 && serviceType != ServiceType.Disposable:
                    priceWording = Wording.PAGE_VAS_INFO_ACTIVATION_PRICE;
                    break;
                case ServicePriceType.Activation
                    when price.SinglePrice > 0 && serviceType == ServiceType.Disposable:
                    priceWording = Wording.PAGE_VAS_INFO_DISPOSABLE_PRICE;
                    break;
                case ServicePriceType.Activation
                    when price.SinglePrice == 0 && serviceType == ServiceType.Technical && vasIsTechnical:
                    priceWording = Wording.PAGE_VAS_INFO_PROMOTIONAL_PRICE;
                    break;
                case ServicePriceType.Activation
                    when price.SinglePrice == 0 && serviceType == ServiceType.Technical && !vasIsTechnical:
                    priceWording = Wording.PAGE_VAS_INFO_ACTIVATION_PRICE;
                    break;
                // Cyclic services get the cyclic label before any promotion check.
                case ServicePriceType.Subscription when serviceType == ServiceType.Cyclic:
                    priceWording = Wording.PAGE_VAS_INFO_CYCLIC_PRICE;
                    break;
                // When a promotion exists, the cheapest subscription is labelled as the promotion
                // price and the most expensive one as the regular price after it. With a single
                // subscription price, both match, and the promotion label wins.
                case ServicePriceType.Subscription
                    when hasPromotionPrice && Equals(price, sortedSubscriptionPrices.FirstOrDefault()):
                    priceWording = Wording.PAGE_VAS_INFO_SUBSCRIPTION_PROMOTION_PRICE;
                    break;
                case ServicePriceType.Subscription
                    when hasPromotionPrice && Equals(price, sortedSubscriptionPrices.LastOrDefault()):
                    priceWording = Wording.PAGE_VAS_INFO_SUBSCRIPTION_REGULAR_AFTER_PROMOTION_PRICE;
                    break;
                case ServicePriceType.Subscription:
                    priceWording = Wording.PAGE_VAS_INFO_SUBSCRIPTION_PRICE;
                    break;
                case ServicePriceType.Deactivation
                    when price.SinglePrice > 0:
                    priceWording = Wording.PAGE_VAS_INFO_DEACTIVATION_PRICE;
                    break;
                case ServicePriceType.Modification:
                    priceWording = Wording.PAGE_VAS_INFO_MODIFICATION_PRICE;
                    break;
                // A null result here makes GetInfoPriceItem return null.
                default:
                    priceWording = null;
                    break;
            }

            return priceWording;
        }

        private static bool CheckPrices(decimal? minPrice, decimal? maxPrice)
        {
            // True only when both values are present and differ. Equal or missing bounds fall
            // through to the next check.
            return maxPrice != null && minPrice != null && maxPrice.Value.CompareTo(minPrice) != 0;
        }

        private static RichText CreateRichDetailPriceText(string price, string catalogPrice)
        {
            var hasCatalogPrice = !string.IsNullOrEmpty(catalogPrice);

            // Unlike CreateRichPriceText, there is no leading price label or grey accent, and the
            // catalog price is joined by the "instead" wording.
            return new RichTextBuilder()
                .WithSpan(price, TextStyleType.Bold)
                .WithSpanIf(hasCatalogPrice, $" {Wording.INSTEAD} ")
                .WithSpanIf(hasCatalogPrice, catalogPrice, TextStyleType.Bold, TextStyleType.Strikethrough)
                .Build();
        }
    }
}
