/*
 * Supplies the prepaid extension and recovery screens with their options and submits the user's
 * choice. Option lists come from a prepaid status fetched for the number with
 * DataStrategy.NoCache, then pass through the factory and are turned into lists. Submissions send
 * only the chosen item's days string, with the number and calling view model, to the recharge
 * source. The view model is handed unchanged to every downstream call.
 */
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Services.Extension.Factories;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Sources.Recharges;
using RalbeFen.Core.ViewModel._base;
using System.Linq;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.ViewModel.Extension.Items;

namespace RalbeFen.Core.Services.Extension
{
    public class PrepaidExtensionService : IPrepaidExtensionService
    {
        private readonly IRechargeSource _rechargeSource;
        private readonly IPrepaidDetailsService _prepaidDetailsService;
        private readonly IPrepaidExtensionFactory _prepaidExtensionFactory;

        public PrepaidExtensionService(IRechargeSource rechargeSource, IPrepaidDetailsService prepaidDetailsService,
            IPrepaidExtensionFactory prepaidExtensionFactory)
        {
            _rechargeSource = rechargeSource;
            _prepaidDetailsService = prepaidDetailsService;
            _prepaidExtensionFactory = prepaidExtensionFactory;
        }

        public Task<PrepaidExtendGcResult> ExtendGeneralCash(ExtensionChoiceItem value, string msisdn,
            BaseViewModel actualViewModel)
        {
            // Only DaysOption reaches the source; the item's Title is display text and plays no
            // part in the request.
            return _rechargeSource.PostExtendGeneralCash(value.DaysOption, msisdn, actualViewModel);
        }

        public Task<PrepaidExtendGcResult> RecoveryGeneralCash(ExtensionChoiceItem value, string msisdn,
            BaseViewModel actualViewModel)
        {
            return _rechargeSource.PostRecoveryGeneralCash(value.DaysOption, msisdn, actualViewModel);
        }

        public async Task<IList<ExtensionChoiceItem>> GetExtensionOptionsForPrepaid(string msisdn,
            BaseViewModel actualViewModel)
        {
            // Each call fetches the status again with NoCache rather than reusing one fetched for
            // an earlier list.
            var item = await
                _prepaidDetailsService.GetPrepaidStatus(msisdn, DataStrategy.NoCache, actualViewModel);
            // ToList materializes the factory's lazy sequence so the returned list holds a fixed
            // set of items.
            return _prepaidExtensionFactory.CreateExtensionChoiceItems(item.GcExtensionOptions).ToList();
        }
        public async Task<IList<ExtensionChoiceItem>> GetRecoveryDataOptionsForPrepaid(string msisdn,
            BaseViewModel actualViewModel)
        {
            var item = await
                _prepaidDetailsService.GetPrepaidStatus(msisdn, DataStrategy.NoCache, actualViewModel);
            // Recovery options use the list overload, so their titles come from each option's
            // price amount instead of preformatted text.
            return _prepaidExtensionFactory.CreateExtensionChoiceItems(item.RecoverData.GcRecoveryOptions).ToList();
        }
    }
}
