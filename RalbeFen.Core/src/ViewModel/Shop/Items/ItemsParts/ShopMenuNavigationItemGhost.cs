/*
 * Holds the ghost row of a shop menu navigation item, set once from configuration by
 * ShopItemsFactory.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Shop.Items.ItemsParts
{
    public class ShopMenuNavigationItemGhost 
    {
        public RichText HeaderText {get;init;}
        public RichText Title {get;init;}

        public IMvxAsyncCommand GhostActionCommand {get;init;}
    }
}
