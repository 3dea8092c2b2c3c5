/*
 * Declares a factory contract that turns product and billing-account data into tab item view
 * models for dashboard sections. Internet, stationary phone, TV and value-added contract items
 * come from Product lists. Shortcut items come from other billing accounts together with their
 * names.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ChangeAccount;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public interface IProductTabItemFactory
    {
        /// <summary>
        /// Only the internet and stationary-phone builders take an isB2B flag; the TV and contract
        /// builders do not.
        /// </summary>
        IList<ITabItemViewModel> PrepareInternetSectionItems(IList<Product> internetProducts, bool isB2B,
            string parentAnalyticsName);

        IList<ITabItemViewModel> PrepareStationaryPhoneSectionItems(IList<Product> stationaryProducts, bool isB2B,
            string parentAnalyticsName);

        IEnumerable<ITabItemViewModel> PrepareNonTelcoShortcutTabItems(IEnumerable<BillingAccount> otherBillingAccounts,
            List<BillingAccountName> billingAccountNames);

        IList<ITabItemViewModel> PrepareTvSectionItems(IList<Product> tvProducts, string parentAnalyticsName);

        IEnumerable<ITabItemViewModel> PrepareFixProductsShortcutTabItems(IEnumerable<BillingAccount> otherBillingAccounts,
            List<BillingAccountName> billingAccountNames);

        IList<ITabItemViewModel> PrepareVasContractItems(IList<Product> products, string parentAnalyticsName);
    }
}
