/*
 * Turns the configured items of a shop offer into view models for the native shop list. Create
 * walks the offer's item list in order and yields a header view model for each header item and a
 * navigation view model for each menu navigation item. Each navigation view model gets an optional
 * main action part and an optional ghost part. All texts go through the rich text factory and all
 * commands through the action command factory, and both get the same offer.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Shop;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Shop.Items;
using RalbeFen.Core.Model.Shop.Config;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.ViewModel.Shop.Items.ItemsParts;

namespace RalbeFen.Core.ViewModel.Shop.Factories;

public class ShopItemsFactory : IShopItemsFactory
{
    private readonly IOfferRichTextFactory _richTextFactory;
    private readonly IShopActionCommandFactory _actionCommandFactory;

    public ShopItemsFactory(
        IOfferRichTextFactory richTextFactory,
        IShopActionCommandFactory actionCommandFactory)
    {
        _richTextFactory = richTextFactory;
        _actionCommandFactory = actionCommandFactory;
    }

    /// <summary>
    /// This is an iterator, so nothing is built until the caller enumerates it, and each new
    /// enumeration builds new view models. A missing Config or Items list gives an empty sequence,
    /// and items of any other type are skipped without output.
    /// </summary>
    public IEnumerable<IShopOfferViewModel> Create(ShopOffer shopOffer)
    {
        foreach(var iteam in shopOffer.Config?.Items ?? new List<IShopOfferItem>())
        {
            if(iteam is ShopMenuNavigationItem menuNavigationItem)
            {
                yield return CreateNavigationItemViewModel(menuNavigationItem, shopOffer);
                // The continue keeps a navigation item from also being tested as a header.
                continue;
            }

            if(iteam is ShopOfferHeader shopOfferHeader)
            {
                yield return new ShopOfferHeaderViewModel
                {
                    Header = _richTextFactory.CreateRichText(shopOfferHeader.Header, shopOffer),
                };
            }
        }
    }

    /// <summary>
    /// The two local functions capture the offer, so every text and command of one item resolves
    /// against the same promotion. Create passes the shop offer itself as that promotion.
    /// </summary>
    private ShopMenuNavigationItemViewModel CreateNavigationItemViewModel(ShopMenuNavigationItem menuNavigationItem, BasePromotion offer)
    {
        ShopMenuNavigationItemAction PrepareActionItem(Model.Shop.Config.ItemsParts.ShopMenuActionItem actionItem)
        {
            return new ShopMenuNavigationItemAction
            {
                Description = _richTextFactory.CreateRichText(actionItem.Description, offer),
                Title = _richTextFactory.CreateRichText(actionItem.Title, offer),
                ActionCommand = _actionCommandFactory.Create(actionItem.Action, offer),   
                Icon = actionItem.IconType,
                BadgeText = _richTextFactory.CreateRichText(actionItem.BadgeText, offer),
            };
        }

        ShopMenuNavigationItemGhost PrepareGhost(Model.Shop.Config.ItemsParts.ShopMenuGhostItem ghostItem)
        {
            return new ShopMenuNavigationItemGhost
            {
                HeaderText = _richTextFactory.CreateRichText(ghostItem.HeaderText, offer),
                Title = _richTextFactory.CreateRichText(ghostItem.Title, offer),   
                GhostActionCommand = _actionCommandFactory.Create(ghostItem.Action, offer)      
            };
        }

        // Each part is built only when its source is present and is otherwise left null. For
        // example, an item with only a GhostItem gives a view model whose MainActionItem is null.
        return new ShopMenuNavigationItemViewModel
        {
            MainActionItem = menuNavigationItem.ActionItem != null ? PrepareActionItem(menuNavigationItem.ActionItem) : null,
            Ghost = menuNavigationItem.GhostItem != null ? PrepareGhost(menuNavigationItem.GhostItem) : null,
        };
    }
}
