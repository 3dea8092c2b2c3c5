using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Recharges;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class RechargesDeeplinkStrategy : BaseRechargesDeeplinkStrategy<RechargeViewModel>, IDeeplinkStrategy<RechargesDeeplinkTarget>
    {
        /// <inheritdoc />
        public override BaseDeeplinkTarget SupportedTarget => DeeplinkConst.RechargesDeeplinkTarget;

        /// <inheritdoc />
        public RechargesDeeplinkStrategy(IMoNavigationService navigationService) : base(navigationService) { }

        /// <inheritdoc />
        public override Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange) =>
            HandleRechargeDeeplink(deeplinkProtocol?.Parameters);
    }
}
