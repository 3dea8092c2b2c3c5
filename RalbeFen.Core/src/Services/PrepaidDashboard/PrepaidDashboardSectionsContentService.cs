/*
 * Builds the lists of dashboard items shown in each section of the prepaid dashboard, and filters
 * the prepaid balances before those items are made. The active number comes from the prepaid
 * details service, and the items themselves come from the header, content and VAS factories. The
 * header methods for the full and quick dashboards share one private helper that adds the common
 * items to a list. The balance and unlimited methods read the four fraction kinds in a fixed
 * order: data, roaming, voice, SMS. Balances named in remote config are removed from the state in
 * place, so only items built from that state afterwards reflect the filtering.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.PrepaidDashboard.Factories;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

namespace RalbeFen.Core.Services.PrepaidDashboard
{
    public class PrepaidDashboardSectionsContentService : IPrepaidDashboardSectionsContentService
    {
        private readonly IPrepaidDetailsService _prepaidDetailsService;
        private readonly IUserService _userService;
        private readonly IPrepaidDashboardVasesItemsFactory _vasesItemsFactory;
        private readonly IPrepaidDashboardHeaderItemsFactory _headerItemsFactory;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IPrepaidDashboardContentItemsFactory _contentItemsFactory;

        public PrepaidDashboardSectionsContentService(IPrepaidDashboardContentItemsFactory contentItemsFactory, IPrepaidDetailsService prepaidDetailsService, IUserService userService, IPrepaidDashboardVasesItemsFactory vasesItemsFactory, IPrepaidDashboardHeaderItemsFactory headerItemsFactory, IAppRemoteConfigService remoteConfigService)
        {
            _contentItemsFactory = contentItemsFactory;
            _prepaidDetailsService = prepaidDetailsService;
            _userService = userService;
            _vasesItemsFactory = vasesItemsFactory;
            _headerItemsFactory = headerItemsFactory;
            _remoteConfigService = remoteConfigService;
        }

        /// <summary>
        /// Starts from an empty list, so the result holds only the items added by the shared
        /// helper.
        /// </summary>
        public IList<IDashboardItem> GetActivePrepaidDashboardHeaderSummaryItems(PrepaidAccountState prepaidStatus, BaseViewModel actualViewModel)
        {
            var msisdn = _prepaidDetailsService.GetActivePrepaidMsisdn();

            var result = new List<IDashboardItem>();

            return AddPrepaidDashboardBasicHeaderSummaryItems(result, msisdn, prepaidStatus, actualViewModel.AnalyticsViewName);
        }

        /// <summary>
        /// The quick-dashboard info items are added before the helper runs, so they come ahead of
        /// the lock info, product and balance items.
        /// </summary>
        public IList<IDashboardItem> GetActivePrepaidQuickDashboardHeaderSummaryItems(PrepaidAccountState prepaidStatus, BaseViewModel actualViewModel)
        {
            var msisdn = _prepaidDetailsService.GetActivePrepaidMsisdn();

            var result = new List<IDashboardItem>();

            result.AddRange(_headerItemsFactory.CreateQuickDashboardInfoItem(msisdn, actualViewModel.AnalyticsViewName));

            return AddPrepaidDashboardBasicHeaderSummaryItems(result, msisdn, prepaidStatus, actualViewModel.AnalyticsViewName);
        }

        /// <summary>
        /// Always returns a list holding exactly one messages item.
        /// </summary>
        public IList<IDashboardItem> GetActivePrepaidDashboardHeaderMessagesItems()
        {
            return new List<IDashboardItem>
            {
                _headerItemsFactory.CreateDashboardMessagesViewModel()
            };
        }

        /// <summary>
        /// A null sequence yields an empty list rather than null. The active number is read again
        /// inside the lambda, once per VAS, and ToList runs the projection right away.
        /// </summary>
        public IList<IDashboardItem> GetActivePrepaidDashboardStateVasItems(IEnumerable<RalbeFen.Api.Online.Model.Prepaid.PrepaidStateVases.PrepaidStateVas> prepaidVases)
        {
            return prepaidVases?.Select(vas =>
            {
                var msisdn = _prepaidDetailsService.GetActivePrepaidMsisdn();
                return _vasesItemsFactory.CreatePrepaidStateVasDashboardItem(msisdn, vas);
            }).ToList() ?? new List<IDashboardItem>();
        }

        /// <summary>
        /// A missing fraction passes null balances to the factory through the null-conditional,
        /// while a null fractions argument would throw. The four results are concatenated as data,
        /// roaming, voice, SMS and materialized with ToList.
        /// </summary>
        public IEnumerable<IDashboardItem> GetActivePrepaidDashboardBalancesItems(Fractions fractions)
        {
            var dataBucketItem = _contentItemsFactory.CreateDataBucketItem(fractions.Data?.Balances, FractionType.Data);
            var dataRoamingBucketItem = _contentItemsFactory.CreateDataBucketItem(fractions.DataRoaming?.Balances, FractionType.Roaming);
            var voiceBucketItem = _contentItemsFactory.CreateUsageBucketItem(fractions.Voice?.Balances, FractionType.Voice);
            var smsBucketItem = _contentItemsFactory.CreateUsageBucketItem(fractions.SMS?.Balances, FractionType.SMS);

            return dataBucketItem.Concat(dataRoamingBucketItem).Concat(voiceBucketItem).Concat(smsBucketItem).ToList();
        }

        /// <summary>
        /// Gathers unlimited items for all four fraction kinds in the same order as the balances.
        /// The factory then merges duplicates across kinds, so the result can be shorter than the
        /// combined list.
        /// </summary>
        public IEnumerable<IDashboardItem> GetActivePrepaidDashboardUnlimitedItems(Fractions fractions)
        {
            var dataItems = _contentItemsFactory.CreateUnlimitedItem(fractions.Data?.Unlimiteds, FractionType.Data);
            var dataRoamingItems = _contentItemsFactory.CreateUnlimitedItem(fractions.DataRoaming?.Unlimiteds, FractionType.Roaming);
            var voiceItems = _contentItemsFactory.CreateUnlimitedItem(fractions.Voice?.Unlimiteds, FractionType.Voice);
            var smsItems = _contentItemsFactory.CreateUnlimitedItem(fractions.SMS?.Unlimiteds, FractionType.SMS);

            var allUnlimitedsItems = dataItems.Concat(dataRoamingItems).Concat(voiceItems).Concat(smsItems).ToList();

            return _contentItemsFactory.MergeDuplicateItems(allUnlimitedsItems);
        }

        /// <summary>
        /// The PUK code navigation item is added only when the active user did not log in with the
        /// AUTO login type; otherwise the list is empty.
        /// </summary>
        public IEnumerable<IDashboardItem> GetActivePrepaidDashboardNavigationItems(string analyticsViewName)
        {
            var itemsSectionNavigation = new List<IDashboardItem>();

            if (_userService.ActiveUser.LoginType != LoginType.AUTO)
                itemsSectionNavigation.Add(_contentItemsFactory.CreateNavigateToPukCodeViewModel(analyticsViewName));

            return itemsSectionNavigation;
        }

        /// <summary>
        /// Changes the given state in place. Each non-null Balances list is replaced with a new
        /// list that drops any balance whose Name is in the remote-config hide list. For example,
        /// with a hide list of ["X"] and data balances named X and Y, Data.Balances becomes just
        /// [Y]. Fractions itself must not be null, because it is dereferenced without a check.
        /// </summary>
        public void CleanBalancesByFirebaseWhenVasesIsActive(PrepaidAccountState prepaidState)
        {
            var idsToHide = _remoteConfigService.PrepaidBalancesNameToHide();

            if (prepaidState.Fractions.Data?.Balances != null)
                prepaidState.Fractions.Data.Balances = prepaidState.Fractions.Data.Balances.Where(balance => !idsToHide.Contains(balance.Name)).ToList();

            if (prepaidState.Fractions.DataRoaming?.Balances != null)
                prepaidState.Fractions.DataRoaming.Balances = prepaidState.Fractions.DataRoaming.Balances.Where(balance => !idsToHide.Contains(balance.Name)).ToList();

            if (prepaidState.Fractions.Voice?.Balances != null)
                prepaidState.Fractions.Voice.Balances = prepaidState.Fractions.Voice.Balances.Where(balance => !idsToHide.Contains(balance.Name)).ToList();

            if (prepaidState.Fractions.SMS?.Balances != null)
                prepaidState.Fractions.SMS.Balances = prepaidState.Fractions.SMS.Balances.Where(balance => !idsToHide.Contains(balance.Name)).ToList();
        }

        /// <summary>
        /// Adds to the caller's list and returns that same list: lock info items, then the product
        /// info item, then the balance item only when the factory's try-result succeeds.
        /// </summary>
        private IList<IDashboardItem> AddPrepaidDashboardBasicHeaderSummaryItems(List<IDashboardItem> result, string msisdn, PrepaidAccountState prepaidStatus, string analyticsViewName)
        {
            result.AddRange(_headerItemsFactory.CreatePrepaidLockInfoItems(msisdn, prepaidStatus, analyticsViewName));
            result.Add(_headerItemsFactory.CreateProductInfoItem());

            if (_headerItemsFactory.TryCreateActivePrepaidBalanceItem(msisdn, prepaidStatus, analyticsViewName).TryResult(out var prepaidBalancesItem))
                result.Add(prepaidBalancesItem);

            return result;
        }
    }
}
