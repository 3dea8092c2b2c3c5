/*
 * Answers synchronous dashboard queries: active context and user names, the welcome title, the
 * item group, the billing account count and a mobile product check. It can also reset the active
 * product.
 */
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.Services.Dashboard
{
    public interface IDashboardService
    {
        string GetActiveContextName();
        string GetUserWelcomeTitle();
        string GetUserFirstName();
        string GetUserShortName();
        DashboardItemsGroup GetItems(string parentAnalyticName);
        void ResetActiveProduct();
        int GetBillingAccountsCount();
        bool IsAnyMobileProduct();
    }
}
