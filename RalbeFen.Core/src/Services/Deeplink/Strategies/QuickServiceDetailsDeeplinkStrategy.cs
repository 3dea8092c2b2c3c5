using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Navigation;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class QuickServiceDetailsDeeplinkStrategy : BaseServiceDetailsDeeplinkStrategy, IDeeplinkStrategy<QuickServiceDetailsDeeplinkTarget>
    {
        /// <inheritdoc />
        public QuickServiceDetailsDeeplinkStrategy(IUserService userService, IMoNavigationService navigationService, IDeeplinkStrategy<ServiceDetailsGbDonationDeeplinkTarget> gbDonationStrategy)
            : base(userService, navigationService, gbDonationStrategy) { }

        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.QuickServiceDetailsDeeplinkTarget;

        /// <inheritdoc />
        public Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange) =>
            HandleDeeplinkToServiceDetails(deeplinkProtocol);
    }
}
