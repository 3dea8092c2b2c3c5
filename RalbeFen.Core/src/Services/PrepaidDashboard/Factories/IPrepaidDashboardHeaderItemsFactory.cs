/*
 * Declares builders of prepaid dashboard header items, several of which take the msisdn and an
 * analytics view name.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.PrepaidDashboard.Factories;

public interface IPrepaidDashboardHeaderItemsFactory
{
    /// <summary>
    /// Only this builder returns an Attempt, so a balance item may be absent, while the others
    /// return items directly.
    /// </summary>
    Attempt<IDashboardItem> TryCreateActivePrepaidBalanceItem(string msisdn, PrepaidAccountState prepaidAccountState, string analyticsViewName);

    IEnumerable<IDashboardItem> CreatePrepaidLockInfoItems(string msisdn,
        PrepaidAccountState prepaidAccountState,
        string analyticsViewName);

    IDashboardItem CreateProductInfoItem();

    IDashboardItem CreateDashboardMessagesViewModel();
        
    List<IDashboardItem> CreateQuickDashboardInfoItem(string msisdn, string analyticsViewName);
}
