/*
 * Holds the main action row of a shop menu navigation item: icon, rich texts and command, each set
 * once by ShopItemsFactory.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Shop.Items.ItemsParts
{
    public class ShopMenuNavigationItemAction 
    {
        public OfferIconTypes Icon {get;init;}
        public RichText Title {get;init;}

        public RichText Description {get;init;}

        public RichText BadgeText {get;init;}

        public IMvxAsyncCommand ActionCommand {get;init;}
    }
}
