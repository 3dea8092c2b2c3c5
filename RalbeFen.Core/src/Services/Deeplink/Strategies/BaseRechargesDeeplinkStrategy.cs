/*
 * Maps recharge deeplink parameters to navigation of TTargetVm. SupportedTarget and Handle are
 * left to subclasses, while the protected HandleRechargeDeeplink navigates with RechargeArgs only
 * when a usable recharge type and an integer value are both present, and otherwise opens TTargetVm
 * without arguments.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Navigation;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    public abstract class BaseRechargesDeeplinkStrategy<TTargetVm> : IDeeplinkStrategy where TTargetVm : IMvxViewModel<RechargeArgs>
    {
        private readonly IMoNavigationService _navigationService;

        public abstract BaseDeeplinkTarget SupportedTarget { get; }

        protected BaseRechargesDeeplinkStrategy(IMoNavigationService navigationService)
        {
            _navigationService = navigationService;
        }
        
        public abstract Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange);
        
        protected Task HandleRechargeDeeplink(Dictionary<string, string> parameters)
        {
            var rechargeTypeString = string.Empty;
            var valueString = string.Empty;

            if (parameters == null)
                return _navigationService.Navigate<TTargetVm>();

            if (parameters.ContainsKey("rechargeType"))
                rechargeTypeString = parameters["rechargeType"];
            if (parameters.ContainsKey("value"))
                valueString = parameters["value"];

            // A null value stored under "rechargeType" means Account; any other string, including
            // the empty one left when the key is missing, goes through ParseEnumValue with Unknown
            // as the fallback.
            var rechargeType = rechargeTypeString == null ? RechargeType.Account : rechargeTypeString.ParseEnumValue<RechargeType>(RechargeType.Unknown);

            if (rechargeType == RechargeType.Unknown)
                return _navigationService.Navigate<TTargetVm>();

            // For example, value "50" with a rechargeType that parses to Account navigates with
            // RechargeArgs(50, Account); a missing or non-numeric value such as "abc" falls
            // through to plain navigation.
            if (!string.IsNullOrEmpty(valueString) && int.TryParse(valueString, out var justValue))
            {
                return _navigationService.Navigate<TTargetVm, RechargeArgs>(new RechargeArgs(justValue, rechargeType));
            }

            return _navigationService.Navigate<TTargetVm>();
        }
    }
}
