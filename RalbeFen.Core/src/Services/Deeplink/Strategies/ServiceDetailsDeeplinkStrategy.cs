using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Navigation;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class ServiceDetailsDeeplinkStrategy : BaseServiceDetailsDeeplinkStrategy, IDeeplinkStrategy<ServiceDetailsDeeplinkTarget>
    {
        /// <inheritdoc />
        public ServiceDetailsDeeplinkStrategy(IUserService userService, IMoNavigationService navigationService, IDeeplinkStrategy<ServiceDetailsGbDonationDeeplinkTarget> gbDonationStrategy)
            : base(userService, navigationService, gbDonationStrategy) { }

        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.ServiceDetailsDeeplinkTarget;

        /// <inheritdoc />
        public Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange) =>
            HandleDeeplinkToServiceDetails(deeplinkProtocol);
    }
}
