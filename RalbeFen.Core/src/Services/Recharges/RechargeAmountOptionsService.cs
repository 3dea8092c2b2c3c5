/*
 * Builds the recharge method tabs from remote configuration. Each configured tab goes through the
 * factory and is tagged with the calling view model's analytics view name.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Services.Recharges.Factories;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.ViewModel.Recharges.Items.RechargeAmount;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Recharges
{
    public class RechargeAmountOptionsService : IRechargeAmountOptionsService
    {
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IRechargeAmountOptionsFactory _rechargeAmountOptionsFactory;

        public RechargeAmountOptionsService(IAppRemoteConfigService appRemoteConfigService,
            IRechargeAmountOptionsFactory rechargeAmountOptionsFactory)
        {
            _appRemoteConfigService = appRemoteConfigService;
            _rechargeAmountOptionsFactory = rechargeAmountOptionsFactory;
        }

        public IList<RechargeMethodTab> GetRechargeMethodTabs(BaseViewModel actualViewModel)
        {
            // A null Tabs collection gives an empty list instead of null, so callers can iterate
            // without a check. The tabs keep their configured order.
            return _appRemoteConfigService.RechargeTabs().Tabs?
                .Select(tab => _rechargeAmountOptionsFactory.CreateRechargeMethodTab(tab, actualViewModel.AnalyticsViewName))
                .ToList() ?? new List<RechargeMethodTab>();
        }
    }
}
