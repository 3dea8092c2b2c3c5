/*
 * Builds login section items for the quick dashboard, including a prepaid form keyed by msisdn. It
 * also sends business id and customer id analytics.
 */
using RalbeFen.Core.ViewModel.Dashboard.Items;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Dashboard
{
    public interface IQuickDashboardService
    {
        List<IDashboardItem> GetLoginSectionItems(string analyticsViewName);
        List<IDashboardItem> GetPrepaidLoginSectionItems(string msisdn, string analyticsViewName);
        void SendAnalyticsBusinessIdAndCustomerId();
    }
}
