/*
 * Declares builders that turn prepaid API balances and unlimited entries into dashboard items for
 * a FractionType, plus a navigation item for the PUK code. The alias makes FractionType mean the
 * Core enum.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using FractionType = RalbeFen.Core.Enums.FractionType;

namespace RalbeFen.Core.Services.PrepaidDashboard.Factories;

public interface IPrepaidDashboardContentItemsFactory
{
    IEnumerable<PrepaidUnlimitedItemViewModel> CreateUnlimitedItem(IEnumerable<Unlimited> allUnlimited, FractionType type);

    /// <summary>
    /// Accepts a List of the items CreateUnlimitedItem yields, so that output must be materialized
    /// before merging.
    /// </summary>
    IEnumerable<PrepaidUnlimitedItemViewModel>
        MergeDuplicateItems(List<PrepaidUnlimitedItemViewModel> allUnlimited);

    IEnumerable<IDashboardItem> CreateDataBucketItem(IList<PrepaidBalance> data, FractionType type);

    IEnumerable<IDashboardItem> CreateUsageBucketItem(IList<PrepaidBalance> balances, FractionType type);

    IDashboardItem CreateNavigateToPukCodeViewModel(string analyticsViewName);
}
