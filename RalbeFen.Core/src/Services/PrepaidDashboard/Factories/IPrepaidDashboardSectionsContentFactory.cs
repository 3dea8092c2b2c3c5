/*
 * Contract for building prepaid dashboard sections. It covers the active balance and lock info for
 * an msisdn and account state, product info, messages, PUK code navigation and quick dashboard
 * info. It also builds unlimited, data and usage bucket items from prepaid data, each with a
 * fraction type. The analytics view name parameters carry the screen name to the created items.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

namespace RalbeFen.Core.Services.PrepaidDashboard.Factories
{
    public interface IPrepaidDashboardSectionsContentFactory
    {
        /// <summary>
        /// The result is wrapped in Attempt, so a balance item may or may not be produced for the
        /// given account state.
        /// </summary>
        Attempt<IDashboardItem> TryCreateActivePrepaidBalanceItem(string msisdn,
            PrepaidAccountState prepaidAccountState, string analyticsViewName);

        IEnumerable<IDashboardItem> CreatePrepaidLockInfoItems(string msisdn, PrepaidAccountState prepaidAccountState,
            string analyticsViewName);

        IDashboardItem CreateProductInfoItem();

        IDashboardItem CreateDashboardMessagesViewModel();

        IEnumerable<PrepaidUnlimitedItemViewModel> CreateUnlimitedItem(IEnumerable<Unlimited> allUnlimited, FractionType type);

        /// <summary>
        /// Takes a concrete list of unlimited item view models and returns them with duplicates
        /// merged.
        /// </summary>
        IEnumerable<PrepaidUnlimitedItemViewModel> MergeDuplicateItems(List<PrepaidUnlimitedItemViewModel> allUnlimited);
        IEnumerable<IDashboardItem> CreateDataBucketItem(IList<PrepaidBalance> data, FractionType type);

        IEnumerable<IDashboardItem> CreateUsageBucketItem(IList<PrepaidBalance> balances, FractionType type);

        IDashboardItem CreateNavigateToPukCodeViewModel(string analyticsViewName);

        List<IDashboardItem> CreateQuickDashboardInfoItem(string msisdn, string analyticsViewName);
    }
}
