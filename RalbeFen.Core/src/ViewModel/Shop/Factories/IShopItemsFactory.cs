/*
 * Maps one ShopOffer to any number of IShopOfferViewModel items.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Shop;
using RalbeFen.Core.ViewModel.Shop.Items;

namespace RalbeFen.Core.ViewModel.Shop.Factories;

public interface IShopItemsFactory
{
    IEnumerable<IShopOfferViewModel> Create(ShopOffer shopOffer);
}
