/*
 * Declares conversion of one PrepaidStateVas for an msisdn into a single dashboard item.
 */
using RalbeFen.Api.Online.Model.Prepaid.PrepaidStateVases;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.PrepaidDashboard.Factories;

public interface IPrepaidDashboardVasesItemsFactory
{
    IDashboardItem CreatePrepaidStateVasDashboardItem(string msisdn, PrepaidStateVas prepaidStateVas);
}
