using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Lock;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Utils;
using RalbeFen.Utils.Interfaces;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace RalbeFen.Core
{
    /// <summary>
    /// Picks the first screen: maintenance mode first; otherwise a stored active user goes to the
    /// main screen (quick or full by login type), behind the lock screen when an app lock is set,
    /// and anyone else to the login type selection. An app older than the required version sees
    /// only the update alert; one older than the recommended version sees it before that screen.
    /// Services are resolved at start, not at construction, because the platform registers its
    /// own after App.Initialize.
    /// </summary>
    public class AppStart : MvxAppStart, IAppStart
    {
        public AppStart(IMvxApplication application, IMvxNavigationService navigationService)
            : base(application, navigationService)
        {
        }

        public Task StartAgain()
        {
            ResetStart();
            return StartAsync();
        }

        protected override async Task NavigateToFirstViewModel(object hint = null)
        {
            // Each start is a session; an error shown to the user sets the count back to zero
            // (BaseViewModel.ResetErrorFreeAppHistory), and the app rate suggestion reads it.
            AppHistory.ErrorFreeSessionCount++;

            var dataBase = Mvx.IoCProvider.Resolve<IDataBase>();
            if (!dataBase.IsInitialized)
            {
                await dataBase.Init();
            }

            var remoteConfigService = Mvx.IoCProvider.Resolve<IAppRemoteConfigService>();
            await remoteConfigService.FetchRemoteConfig();

            if (remoteConfigService.IsMaintenanceModeEnabled())
            {
                await NavigationService.Navigate<MaintenanceModeViewModel>();
                return;
            }

            var userService = Mvx.IoCProvider.Resolve<IUserService>();
            await userService.LoadUsers();

            Type nextViewModel = typeof(LoginTypeSelectViewModel);
            IBaseArgs nextViewModelArgs = null;
            if (userService.ActiveUser != null)
            {
                nextViewModel = userService.ActiveUser.LoginType == LoginType.AUTO
                    ? typeof(QuickMainViewModel)
                    : typeof(MainViewModel);
                if (AppSettings.IsAppLockSet)
                {
                    nextViewModelArgs = new LockViewArgs(nextViewModel, null);
                    nextViewModel = typeof(LockViewModel);
                }
            }

            var appVersion = Mvx.IoCProvider.Resolve<IPlatformUtils>().Version;
            if (IsOlderThan(appVersion, remoteConfigService.RequiredUpdateVersion()))
            {
                await NavigationService.Navigate<AppUpdateViewModel, AppUpdateArgs>(new AppUpdateArgs(null));
            }
            else if (IsOlderThan(appVersion, remoteConfigService.RecommendedUpdateVersion()))
            {
                await NavigationService.Navigate<AppUpdateViewModel, AppUpdateArgs>(new AppUpdateArgs(nextViewModel, nextViewModelArgs));
            }
            else if (nextViewModelArgs == null)
            {
                await NavigationService.Navigate(nextViewModel);
            }
            else
            {
                await NavigationService.Navigate<LockViewModel, LockViewArgs>((LockViewArgs)nextViewModelArgs);
            }
        }

        /// <summary>
        /// A remote version that is missing or not in dotted number form never asks for an update.
        /// </summary>
        private static bool IsOlderThan(Version appVersion, string minimalVersion) =>
            Version.TryParse(minimalVersion, out var minimal) && appVersion < minimal;
    }
}
