/*
 * Maps each dashboard item view model to an Android layout resource id for an MvvmCross
 * RecyclerView. GetItemViewType looks up the item's runtime type in a dictionary that is built
 * once per selector instance and only read afterwards. The id it finds serves as the view type,
 * and GetItemLayoutId later hands that same id back so the adapter inflates the chosen layout. For
 * example, a ProductUsageErrorItemViewModel yields item_discover_error for both calls. The match
 * uses the exact runtime type from GetType, so a subclass of a listed type is not found and falls
 * to the default layout.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.QuickLoginSections.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Errors;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;
using RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin;
using GoFullLoginWithBonusViewModel = RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections.Items.GoFullLoginWithBonusViewModel;
using RalbeFen.Core.ViewModel.Dashboard.NotAcceptedContract;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    /// <summary>
    /// Chooses layouts for the product and prepaid dashboard, including their loading, error and
    /// skeleton states.
    /// </summary>
    public class ProductDashboardItemTemplateSelector : IMvxTemplateSelector
    {
        /// <summary>
        /// Implements this member of IMvxTemplateSelector as an auto-property that starts at 0.
        /// Layout choice in this class depends only on the item's runtime type and never on this
        /// value, so setting it does not change which layout any item gets.
        /// </summary>
        public int ItemTemplateId { get; set; }
        /// <summary>
        /// The view type is a layout id and is returned unchanged.
        /// </summary>
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        /// <summary>
        /// Several error view models share item_discover_error and so share one view type. Adding a
        /// new state type needs an entry here, or it falls back to the divider.
        /// </summary>
        readonly Dictionary<Type, int> _headerItemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(CardShortcutsViewModel), Resource.Layout.item_dashboard_card_shortcuts},
            {typeof(CardsLoadingViewModel), Resource.Layout.item_dashboard_card_shortcuts_loading},
            {typeof(CardsErrorViewModel), Resource.Layout.item_discover_error},
            {typeof(ProductUsageItemViewModel), Resource.Layout.item_product_usage},
            {typeof(ProductInfoViewModel), Resource.Layout.item_dashboard_product_header_info},
            {typeof(PrepaidProductInfoViewModel), Resource.Layout.item_dashboard_prepaid_product_header_info},
            {typeof(ProductInfoLoadingViewModel), Resource.Layout.item_product_dashboard_product_info_item_loading},
            {typeof(ProductUsageLoadingItemViewModel), Resource.Layout.item_product_dashboard_usage_loading},
            {typeof(ProductUsageErrorItemViewModel), Resource.Layout.item_discover_error},
            {typeof(ProductInfoErrorViewModel), Resource.Layout.item_discover_error},
            {typeof(DetailedInfoErrorItemViewModel), Resource.Layout.item_discover_error},
            {typeof(DetailedInfoLoadingItemViewModel), Resource.Layout.item_product_dashboard_detailed_info_item_loading},
            {typeof(DetailedInfoWithNavigationItemViewModel), Resource.Layout.item_product_dashboard_detailed_info_item},
            {typeof(SimpleNavigationItemViewModel), Resource.Layout.item_product_dashboard_simple_navigation_item},
            {typeof(ProductProductDashboardHeaderItemViewModel), Resource.Layout.item_product_dashboard_header_item},
            {typeof(SimpleItemViewModel), Resource.Layout.item_product_dashboard_simple_item},
            {typeof(GhostCollectionViewModel), Resource.Layout.item_ghost_services_carousel},
            {typeof(NotAcceptedContractCollectionViewModel), Resource.Layout.item_not_accepted_contract_carousel},
            {typeof(GhostLoadingViewModel), Resource.Layout.item_ghost_loading},
            {typeof(GoFullLoginWithBonusViewModel), Resource.Layout.item_product_dashboard_full_login},
            {typeof(PrepaidGoFullLoginWithBonusViewModel), Resource.Layout.item_prepaid_dashboard_full_login},
            {typeof(ProductDashboardDividerViewModel), Resource.Layout.item_top_space},
            {typeof(QuickProductDashboardBlockedInfoViewModel), Resource.Layout.item_quick_product_dashboard_info_blocked},
            {typeof(PrepaidBalanceItemViewModel), Resource.Layout.item_prepaid_balance},
            {typeof(LockInfoViewModel), Resource.Layout.item_prepaid_service_locked},
            {typeof(PrepaidUnlimitedItemViewModel), Resource.Layout.item_prepaid_unlimitted},
            {typeof(PrepaidDataPackageItemViewModel), Resource.Layout.item_prepaid_data},
            {typeof(ProductDashboardMessagesViewModel), Resource.Layout.item_dashboard_messages},
            {typeof(PrepaidHeaderLoadingViewModel), Resource.Layout.item_prepaid_header_loading},
            {typeof(PrepaidHeaderErrorViewModel), Resource.Layout.item_prepaid_header_error},
            {typeof(PrepaidFractionLoadingViewModel), Resource.Layout.item_prepaid_fraction_loading},
            {typeof(PrepaidFractionErrorViewModel), Resource.Layout.item_prepaid_fraction_error},
            {typeof(PrepaidStateVasItemViewModel), Resource.Layout.item_prepaid_state_vas}
        };

        /// <summary>
        /// Unlike the other selectors, an unknown type does not throw here. It renders as
        /// item_divider. A null item still throws on GetType.
        /// </summary>
        public int GetItemViewType(object forItemObject) => _headerItemsTypeDictionary.ContainsKey(forItemObject.GetType()) 
            ? _headerItemsTypeDictionary[forItemObject.GetType()] 
            : Resource.Layout.item_divider;
    }
}
