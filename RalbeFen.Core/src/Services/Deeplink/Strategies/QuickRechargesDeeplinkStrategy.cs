/*
 * Handles the quick-menu recharge deeplink by passing its parameters to the base recharge handler,
 * which targets QuickRechargeNumberViewModel. It does this only for a prepaid active billing
 * account. For other accounts it returns an already completed task and does not navigate.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Recharges;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class QuickRechargesDeeplinkStrategy : BaseRechargesDeeplinkStrategy<QuickRechargeNumberViewModel>, IDeeplinkStrategy<QuickRechargesDeeplinkTarget>
    {
        /// <summary>
        /// Read only for the prepaid check in Handle.
        /// </summary>
        private readonly IUserService _userService;

        /// <inheritdoc />
        public override BaseDeeplinkTarget SupportedTarget => DeeplinkConst.QuickRechargesDeeplinkTarget;

        /// <inheritdoc />
        public QuickRechargesDeeplinkStrategy(IMoNavigationService navigationService, IUserService userService)
            : base(navigationService) { _userService = userService; }

        /// <inheritdoc />
        public override Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // As the quick menu: only a prepaid account has its own number to top up.
            if (!_userService.ActiveUser.ActiveBillingAccount.IsPrepaid) return Task.FromResult(true);

            // Because of the ?., a null protocol hands null parameters to the base handler instead
            // of throwing here.
            return HandleRechargeDeeplink(deeplinkProtocol?.Parameters);
        }
    }
}
