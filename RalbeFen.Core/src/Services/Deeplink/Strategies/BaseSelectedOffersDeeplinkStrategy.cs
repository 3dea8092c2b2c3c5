/*
 * Handles selected-offer deeplinks in up to two steps. If an "id" parameter exists it navigates to
 * TViewModel with the comma-separated offer Guids, and if a "tabId" parameter exists it then asks
 * for a presentation change to that tab. When that change returns false and the caller forces it,
 * the deeplink URL is stored and TViewModel is opened without arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.Utils.Navigation.Hints;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    public abstract class BaseSelectedOffersDeeplinkStrategy<TViewModel> where TViewModel : SelectedOffersViewModel
    {
        private readonly IMoNavigationService _navigationService;
        private readonly IStoredDeeplinkProvider _storedDeeplinkProvider;

        public string KeyParameter { get; init; }

        public abstract BaseDeeplinkTarget SupportedTarget { get; }

        protected BaseSelectedOffersDeeplinkStrategy(IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider)
        {
            _navigationService = navigationService;
            _storedDeeplinkProvider = storedDeeplinkProvider;
        }

        public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // Lazy iterator: Parameters["id"] is read only when enumerated, which happens after
            // the ContainsKey check, and entries that are not Guids are skipped, so two valid
            // Guids plus "x" give a list of two.
            IEnumerable<Guid> GetOfferGuids()
            {
                foreach (var s in deeplinkProtocol.Parameters["id"].Split(','))
                {
                    if (Guid.TryParse(s, out var result))
                        yield return result;
                }
            }
            
            // Null parameters skip both steps, so nothing happens.
            if (deeplinkProtocol.Parameters != null)
            {
                if (deeplinkProtocol.Parameters.ContainsKey("id"))
                {
                    await _navigationService.Navigate<TViewModel, SelectedOffersArgs>(new SelectedOffersArgs(GetOfferGuids().ToList()));
                }

                // Runs after the offers navigation has completed, so a deeplink carrying both keys
                // triggers both steps in that order.
                if (deeplinkProtocol.Parameters.TryGetValue("tabId", out var targetTabId))
                {
                    var hint = new ChangePresentationWithParameterPagePresentationHint(deeplinkProtocol.TargetViewModel, targetTabId);

                    if (await _navigationService.ChangePresentation(hint) == false && forceMainPresentationChange)
                    {
                        _storedDeeplinkProvider.StoredDeeplink = deeplinkProtocol.Url;
                        await _navigationService.Navigate<TViewModel>();
                    }
                }
            }
        }
    }
}
