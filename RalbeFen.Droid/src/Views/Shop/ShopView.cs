/*
 * Declares the regular shop screen as a BaseShopView for ShopViewModel, with MainViewModel given
 * as the view model type of its host activity.
 */
using System;
using Android.Runtime;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Shop;

namespace RalbeFen.Droid.Views.Shop
{
    [Register(nameof(ShopView))]
    public class ShopView : BaseShopView<ShopViewModel>
    {
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
    }
}
