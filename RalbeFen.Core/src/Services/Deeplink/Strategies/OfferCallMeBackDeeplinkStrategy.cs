/*
 * Navigates to whatever view model the deeplink itself names, except on an Apple Watch, where the
 * deeplink is ignored. Unlike most strategies here, the destination is not fixed in the class but
 * read from deeplinkProtocol.TargetViewModel.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class OfferCallMeBackDeeplinkStrategy : IDeeplinkStrategy<OfferCallMeBackDeeplinkTarget>
    {
        private readonly IMoNavigationService _navigationService;
        private readonly IPlatformUtils _platformUtils;

        public OfferCallMeBackDeeplinkStrategy(IMoNavigationService navigationService, IPlatformUtils platformUtils)
        {
            _navigationService = navigationService;
            _platformUtils = platformUtils;
        }

        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.OfferCallMeBackDeeplinkTarget;

        /// <inheritdoc />
        public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // On an Apple Watch the task completes without navigating and without raising
            // anything.
            if (_platformUtils.DeviceType == DeviceType.APPLE_WATCH) return;

            // The destination comes from the protocol, so the screen shown is whatever view model
            // the parsed deeplink carries.
            await _navigationService.Navigate(deeplinkProtocol.TargetViewModel);
        }
    }
}
