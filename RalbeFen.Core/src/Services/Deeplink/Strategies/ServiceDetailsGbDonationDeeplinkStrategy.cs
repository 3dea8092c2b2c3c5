/*
 * Opens the GB donation service details screen. The deeplink's "businessId" parameter is passed as
 * the Msisdn of GbDonationVasesArgs. Navigation always happens: a missing parameter only leaves
 * the Msisdn empty. The service details strategies receive this class through their
 * IDeeplinkStrategy<ServiceDetailsGbDonationDeeplinkTarget> constructor argument.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class ServiceDetailsGbDonationDeeplinkStrategy : IDeeplinkStrategy<ServiceDetailsGbDonationDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.ServiceDetailsGbDonationDeeplinkTarget;

        private readonly IMoNavigationService _navigationService;

        public ServiceDetailsGbDonationDeeplinkStrategy(IMoNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <inheritdoc />
        public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // Empty by default, so navigation still happens when the parameter is absent.
            var msisdn = string.Empty;

            // Checks for a null dictionary before the key, so neither case can throw on the
            // lookup.
            if (deeplinkProtocol.Parameters != null && deeplinkProtocol.Parameters.ContainsKey("businessId"))
                msisdn = deeplinkProtocol.Parameters["businessId"];

            // The businessId value is carried as the Msisdn. For example, businessId "X" gives
            // Msisdn "X".
            var args = new GbDonationVasesArgs {Msisdn = msisdn};

            await _navigationService.Navigate<VasDetailsGbDonationViewModel, GbDonationVasesArgs>(args);
        }
    }
}
