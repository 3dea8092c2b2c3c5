/*
 * Declares price helpers for VAS items. It picks a decimal price from service or fixed price lists
 * and builds info and promotional price detail items. It also produces rich and plain price texts
 * and sorts subscription prices, and its currency unit parameters default to null.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases;

public interface IVasesPriceService
{
    decimal GetPriceIfExist(IEnumerable<ServicePrice> prices);

    /// <summary>
    /// This overload accepts FixServicePrice instead of ServicePrice and still returns a plain
    /// decimal.
    /// </summary>
    decimal GetPriceIfExist(IEnumerable<FixServicePrice> prices);

    VasDetailsInfoItem GetInfoPriceItem(VasItem item, ServicePrice price, string singlePrice, bool hasPromotionPrice, List<ServicePrice> sortedSubscriptionPrices);

    VasDetailsInfoItem GetPromotionalInfoPriceItem(BaseVasItem item);

    RichText CreateRichPriceText(string price, string catalogPrice);

    string GetPriceText(Service service, decimal priceDecimal, string currencyUnit = null);

    string GetDefaultPriceText(decimal? price, string currencyUnit = null);

    List<ServicePrice> GetSortedSubscriptionPrices(IEnumerable<ServicePrice> prices);
}
