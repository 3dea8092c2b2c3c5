/*
 * Portrait-only activity for DiscountProductsViewModel. It follows the shared pattern: the base
 * OnCreate runs first, and BindControls runs once that setup has returned.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Discount;

namespace RalbeFen.Droid.Views.Discount
{
    [Activity(Label = "DiscountProductsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DiscountProductsView : BaseView<DiscountProductsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
