/*
 * Shared base for the main activities: it shows the main layout, runs the view model's set-up
 * command and decides what the back button does. Subclasses name the shop view type and the start
 * view type, and say how the shop goes back. Back handling reads MainApplication.ViewList and
 * treats its last entry as the visible view.
 */
using System;
using System.Linq;
using Android.OS;
using AndroidX.AppCompat.App;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Droid.Utils.Listeners;
using RalbeFen.Droid.Views.Dashboard;
using RalbeFen.Droid.Views.Menu;
using RalbeFen.Droid.Views.Shop;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views.Main
{
    [RootActivityPresentation]
    public abstract class BaseMainView<TViewModel> : BaseView<TViewModel>
        where TViewModel : BaseMainViewModel
    {
        protected override async void OnCreate(Bundle bundle)
        {
            // Initialises the MvvmCross setup for the application context before base.OnCreate
            // builds the view and its view model.
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_main);
            BindControls();

            // OnCreate is async void, so the attach listener is registered only after set-up
            // completes, and a failure in the command reaches no caller.
            await ViewModel.SetUpCommand.ExecuteAsync(null);

            SupportFragmentManager.AddFragmentOnAttachListener(new FragmentOnAttachListener(SupportFragmentManager));
        }

        public override async void OnBackPressed()
        {
            // With exactly two views open, a visible shop view goes back inside itself, and any
            // other view except the start view returns to the start view.
            if (MainApplication.ViewList.Count == Constants.TwoViewsAreOpened)
            {
                if (MainApplication.ViewList.Last().GetType() == GetTypeForShopView())
                {
                    GoBackForShopView();
                    return;
                }

                if (MainApplication.ViewList.Last().GetType() != GetTypeForShowStartView())
                {
                    await ViewModel.ShowStartViewModelCommand.ExecuteAsync();
                    return;
                }
            }

            var viewModel = MainApplication.ViewList.LastOrDefault()?.ViewModel;

            if (viewModel is DashboardViewModel dashboardViewModel)
            {
                // An active dashboard search is closed first, so back leaves the search rather
                // than the screen.
                if (dashboardViewModel.DashboardSearchItems is { IsSearchActive: true })
                {
                    dashboardViewModel.DashboardSearchItems.IsSearchActive = false;
                    return;
                }
            }

            TryMakeNativeOnBackPressed();
        }

        protected abstract void GoBackForShopView();

        protected abstract Type GetTypeForShopView();

        protected abstract Type GetTypeForShowStartView();
    }
}
