/*
 * Declares the quick shop screen as an Android-registered subclass of BaseShopView for
 * QuickShopViewModel, naming QuickMainViewModel as its host activity's view model type.
 */
using System;
using Android.Runtime;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Shop;

namespace RalbeFen.Droid.Views.Shop
{
    [Register(nameof(QuickShopView))]
    public class QuickShopView : BaseShopView<QuickShopViewModel>
    {
        protected override Type ActivityHostViewModelType => typeof(QuickMainViewModel);
    }
}
