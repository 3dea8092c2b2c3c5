/*
 * A child view model for one menu navigation entry in the native shop list, with optional action
 * and ghost parts.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Shop.Items.ItemsParts;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Shop.Items
{
    public class ShopMenuNavigationItemViewModel : BaseChildViewModel, IShopOfferViewModel
    {
        private bool _isLastOnTheItemsList;

        public ShopMenuNavigationItemAction MainActionItem { get; init; }
        public ShopMenuNavigationItemGhost Ghost { get; init; }
        /// <summary>
        /// Only this property raises change notifications. ShopViewModel sets it to true on the
        /// list's final entry after building the list.
        /// </summary>
        public bool IsLastOnTheItemsList
        {
            get => _isLastOnTheItemsList;
            set => SetProperty(ref _isLastOnTheItemsList, value);
        }
    }
}
