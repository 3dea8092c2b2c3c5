/*
 * Wraps MvvmCross navigation so that, while remote config reports maintenance mode, each
 * overridden navigation and presentation change opens MaintenanceModeViewModel instead of the
 * requested target. The flag is read on every call, so a change takes effect at the next
 * navigation. On a redirect, any parameter meant for the original view model is dropped, because
 * the maintenance screen is opened through the parameterless Type overload; the bundle and
 * cancellation token are still passed on.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.ViewModel.Utils;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Utils
{
    public class MoNavigationService : MvxNavigationService
    {
        private readonly IAppRemoteConfigService _remoteConfigService;

        public MoNavigationService(IMvxNavigationCache navigationCache, IMvxViewModelLoader viewModelLoader, IAppRemoteConfigService remoteConfigService) :
            base(navigationCache, viewModelLoader)
        {
            _remoteConfigService = remoteConfigService;
        }

        public override Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = new CancellationToken())
        {
            // The same maintenance check as the other overloads, written inline as a choice of
            // target type.
            return base.Navigate(!_remoteConfigService.IsMaintenanceModeEnabled() ? viewModelType : typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
        }

        public override Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            if (_remoteConfigService.IsMaintenanceModeEnabled())
            {
                return base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
            }

            return base.Navigate(viewModelType, param, presentationBundle, cancellationToken);
        }

        public override Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            if (_remoteConfigService.IsMaintenanceModeEnabled())
            {
                return base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
            }

            return base.Navigate<TViewModel, TParameter>(param, presentationBundle, cancellationToken);
        }

        public override async Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = new CancellationToken())
        {
            if (!_remoteConfigService.IsMaintenanceModeEnabled())
            {
                return await base.Navigate<TViewModel, TResult>(presentationBundle, cancellationToken);
            }

            // The maintenance screen cannot produce the caller's result type, so after it opens
            // the caller receives default(TResult), which is null for reference types and zero for
            // numbers, and must cope with that value.
            await base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
            return default(TResult);
        }

        public override async Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = new CancellationToken())
        {
            if (!_remoteConfigService.IsMaintenanceModeEnabled())
            {
                return await base.Navigate<TViewModel, TParameter, TResult>(param, presentationBundle, cancellationToken);
            }

            await base.Navigate(typeof(MaintenanceModeViewModel), presentationBundle, cancellationToken);
            return default(TResult);
        }

        public override Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = new CancellationToken())
        {
            if (_remoteConfigService.IsMaintenanceModeEnabled())
            {
                // During maintenance the hint is never applied; the maintenance screen opens with
                // no bundle, and the returned bool describes that navigation rather than the hint.
                return base.Navigate(typeof(MaintenanceModeViewModel), null, cancellationToken);
            }

            return base.ChangePresentation(hint, cancellationToken);
        }
    }
}
