/*
 * Handles deeplinks that switch the main presentation to a page by building a page hint and asking
 * the navigation service to change presentation. If that returns false while the caller forces the
 * change, the deeplink URL is saved in the stored-deeplink provider and TViewModel is opened
 * instead. Setting KeyParameter makes the hint carry the value of that deeplink parameter.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.Utils.Navigation.Hints;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    public abstract class BaseMainPresentationDeeplinkStrategy<TViewModel> where TViewModel : IMvxViewModel
    {
        public string KeyParameter { get; init; }
        
        private readonly IMoNavigationService _navigationService;
        private readonly IStoredDeeplinkProvider _storedDeeplinkProvider;

        protected BaseMainPresentationDeeplinkStrategy(IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider)
        {
            _navigationService = navigationService;
            _storedDeeplinkProvider = storedDeeplinkProvider;
        }

        public virtual async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // A null or empty KeyParameter picks the overridable one-argument PrepareHint;
            // otherwise the private keyed overload is used, which subclasses cannot override.
            var hint = string.IsNullOrEmpty(KeyParameter) ? PrepareHint(deeplinkProtocol) : PrepareHint(deeplinkProtocol, KeyParameter);

            // The URL is stored before the navigation is awaited, so it is already set when
            // TViewModel is opened; without force, a refused change does nothing.
            if (await _navigationService.ChangePresentation(hint) == false && forceMainPresentationChange)
            {
                _storedDeeplinkProvider.StoredDeeplink = deeplinkProtocol.Url;
                await _navigationService.Navigate<TViewModel>();
            }
        }

        protected virtual MvxPagePresentationHint PrepareHint(IDeeplinkProtocol deeplinkProtocol)
        {
            return new MvxPagePresentationHint(deeplinkProtocol.TargetViewModel);
        }

        private static MvxPagePresentationHint PrepareHint(IDeeplinkProtocol deeplinkProtocol, string keyParameter)
        {
            // For example, KeyParameter "tabId" with a tabId value of "2" yields a hint carrying
            // "2"; null parameters or a missing key fall back to the plain hint.
            if (deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.TryGetValue(keyParameter, out var targetTabId))
            {
                return new MvxPagePresentationHint(deeplinkProtocol.TargetViewModel);
            }

            return new ChangePresentationWithParameterPagePresentationHint(deeplinkProtocol.TargetViewModel, targetTabId);
        }
    }
}
