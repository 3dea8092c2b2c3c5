/*
 * Quick variant of the main activity. It keeps BaseMainView's OnCreate and back handling, but uses
 * QuickShopView as the shop view and, depending on IsPrepaid, QuickPrepaidDashboardView or
 * QuickProductDashboardView as the start view. It does not override OnNewIntent.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Droid.Views.Dashboard;
using RalbeFen.Droid.Views.Shop;


namespace RalbeFen.Droid.Views.Main
{
    [Activity(Label="QuickMainView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class QuickMainView : BaseMainView<QuickMainViewModel>
    {
        protected override void GoBackForShopView()
        {
            // Does nothing when the visible view is not a QuickShopView.
            if (MainApplication.ViewList.Last() is QuickShopView shopView)
            {
                shopView.GoBack();
            }
        }

        protected override Type GetTypeForShopView()
        {
            return typeof(QuickShopView);
        }

        protected override Type GetTypeForShowStartView()
        {
            return ViewModel.IsPrepaid
                ? typeof(QuickPrepaidDashboardView)
                : typeof(QuickProductDashboardView);
        }
    }
}
