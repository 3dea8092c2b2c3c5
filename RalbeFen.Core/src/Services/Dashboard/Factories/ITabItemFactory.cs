/*
 * Declares a factory contract that assembles one TabInfo per dashboard tab from a source
 * collection. Stationary and device tabs take products plus other billing accounts and their
 * names. Prepaid and postpaid tabs take buckets with a DashboardTabType. Add-on and contract tabs
 * take non-telco services or a product list.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ChangeAccount;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Usages;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public interface ITabItemFactory
    {
        TabInfo CreateStationaryProductsTabInfo(IEnumerable<Product> products,
            IEnumerable<BillingAccount> otherBillingAccounts, IEnumerable<BillingAccountName> billingAccountNames,
            bool isB2B, string parentAnalyticName);

        TabInfo CreatePrepaidTabInfo(IEnumerable<Bucket> buckets, DashboardTabType type, string parentAnalyticName);

        TabInfo CreatePostpaidTabInfo(IEnumerable<Bucket> buckets, DashboardTabType type, string parentAnalyticName);

        TabInfo CreateDevicesTabInfo(IEnumerable<NonTelcoProduct> products,
            IEnumerable<BillingAccount> otherBillingAccounts, IEnumerable<BillingAccountName> billingAccountNames,
            string analyticsViewName);

        TabInfo CreateNonTelcoAdditivesTabInfo(IEnumerable<NonTelcoServices> vases, string analyticsViewName);

        TabInfo CreateVasContractTabInfo(IList<Product> result, string parentAnalyticName);
    }
}
