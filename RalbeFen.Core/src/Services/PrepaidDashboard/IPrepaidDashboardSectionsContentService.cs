/*
 * Declares per-section content for the active prepaid dashboard. Each method returns dashboard
 * items built from the account state, the VAS list, the Fractions data or an analytics view name.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Api.Online.Model.Prepaid.PrepaidStateVases;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.PrepaidDashboard;

public interface IPrepaidDashboardSectionsContentService
{
    IList<IDashboardItem> GetActivePrepaidDashboardHeaderSummaryItems(PrepaidAccountState accountState,
        BaseViewModel actualViewModel);

    IList<IDashboardItem> GetActivePrepaidQuickDashboardHeaderSummaryItems(PrepaidAccountState accountState,
        BaseViewModel actualViewModel);
        
    IList<IDashboardItem> GetActivePrepaidDashboardHeaderMessagesItems();

    IList<IDashboardItem> GetActivePrepaidDashboardStateVasItems(IEnumerable<PrepaidStateVas> prepaidVases);
        
    IEnumerable<IDashboardItem> GetActivePrepaidDashboardBalancesItems(Fractions fractions);

    IEnumerable<IDashboardItem> GetActivePrepaidDashboardUnlimitedItems(Fractions fractions);
        
    IEnumerable<IDashboardItem> GetActivePrepaidDashboardNavigationItems(string analyticsViewName);

    /// <summary>
    /// Being void, it acts only through side effects, such as on the passed prepaidState, so
    /// callers see its effect only in state read afterwards.
    /// </summary>
    void CleanBalancesByFirebaseWhenVasesIsActive(PrepaidAccountState prepaidState);
}
