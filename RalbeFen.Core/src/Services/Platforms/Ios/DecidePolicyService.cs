/*
 * Decides whether a URL loaded in an iOS web view is handled by the app instead of being loaded in
 * place. TryHandleUrl tries three handlers in order: rules for user-activated links, external
 * open-mode or blob URLs, and deeplinks. The first handler that succeeds returns true. A false
 * result leaves the URL to the caller.
 */
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Platforms.Ios
{
    public class DecidePolicyService : IDecidePolicyService
    {
        private readonly IPlatformUtils _platformUtils;
        private readonly IDeeplinkService _deeplinkService;

        public DecidePolicyService(IPlatformUtils platformUtils, IDeeplinkService deeplinkService)
        {
            _platformUtils = platformUtils;
            _deeplinkService = deeplinkService;
        }

        public async Task<bool> TryHandleUrl(string url, bool canOpenUrl, BaseViewModel viewModel, bool isLinkActivated)
        {
            if (TryHandleFromLink(url, canOpenUrl, viewModel, isLinkActivated))
                return true;

            if (TryHandleExternalOpenModeOrBlob(url, viewModel))
                return true;

            // Deeplinks are handled only when the current view model is a BaseWebViewModel.
            if (!_deeplinkService.CanHandleDeeplink(url) || viewModel is not BaseWebViewModel)
                return false;

            await _deeplinkService.Handle(url);
            return true;
        }

        private static bool TryHandleExternalOpenModeOrBlob(string url, BaseViewModel viewModel)
        {
            // Because && binds tighter than ||, a URL qualifies only if it has an open mode on an
            // accepted domain or starts with "blob". Even then, the view model must also be a
            // BaseWebViewModel.
            if (!(url.HasOpenMode() && url.CheckUrlDomain()) &&
                !url.StartsWith("blob") || viewModel is not BaseWebViewModel currentViewModel)
                return false;

            currentViewModel.OpenExternalWeb(url.UrlDecode());
            return true;
        }

        private bool TryHandleFromLink(string url, bool canOpenUrl,
            BaseViewModel viewModel,
            bool isLinkActivated)
        {
            // Only navigations the user activated are handled here; all other navigations go on to
            // the next handlers.
            if (!isLinkActivated)
                return false;

            // A tel: URL for which canOpenUrl is false is not handled here, so it falls through to
            // the next check.
            if (url.StartsWith("tel:") && canOpenUrl)
            {
                _platformUtils.OpenUrl(url);
                return true;
            }

            // Links that cannot open internally and are not deeplinks are opened externally, but
            // only from a web view model.
            if (!url.CanOpenInternally()
                && viewModel is BaseWebViewModel currentViewModel
                && !_deeplinkService.CanHandleDeeplink(url))
            {
                currentViewModel.OpenExternalWeb(url.UrlDecode());
                return true;
            }

            return false;
        }
    }
}
