/*
 * Chooses the RecyclerView row layout for each dashboard item by its view-model type. It returns
 * the layout resource id itself as the view type, so GetItemLayoutId can hand it back unchanged.
 * GetItemViewType first tries a switch of type and property patterns for items whose layout
 * depends on state, such as dashboard type, service type, single-tab mode or whether the product
 * is active. Only after that does it look the exact runtime type up in the dictionary. Types found
 * in neither place get the app-version layout rather than an exception.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Dashboard.Items.MainDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin;
using RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using RalbeFen.Core.ViewModel.Dashboard.NotAcceptedContract;
using RalbeFen.Droid.Services.Monitoring.Performance.Dashboard;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    /// <summary>
    /// Because the view type is the layout id, view models mapped to the same layout get the same
    /// view type and can reuse each other's recycled view holders. ProductDetailViewModel and
    /// QuickProductDetailViewModel are one such pair.
    /// </summary>
    public class DashboardItemTemplateSelector : IMvxTemplateSelector
    {
        /// <summary>
        /// GetItemViewType reads this table only from its discard arm, so a type that matches an
        /// earlier switch arm never reaches it. Keys are compared with GetType(), the exact runtime
        /// type, so a subclass of a listed view model is not found and falls back to the
        /// app-version layout unless it gets its own entry. The indexer-style initializer assigns
        /// in order, so a key written twice keeps its last value and does not throw.
        /// </summary>
        private readonly Dictionary<Type, int> _headerItemsTypeDictionary = new Dictionary<Type, int>
        {
            [typeof(ProductDetailViewModel)] = Resource.Layout.Item_MassiveProduct,
            [typeof(DashboardSummaryInfoViewModel)] = Resource.Layout.Item_MassiveSummary_Product,
            [typeof(PrepaidNumberViewModel)] = Resource.Layout.Item_MassivePrepaidProduct,
            [typeof(ShortcutPrepaidViewModel)] = 2131558570,
            [typeof(ProductDashboardMessagesViewModel)] = Resource.Layout.ItemProductMessagesInfo,
            [typeof(ProductInfoViewModel)] = Resource.Layout.Item_QuickProductDetail,
            [typeof(QuickProductDetailViewModel)] = Resource.Layout.Item_MassiveProduct,
            [typeof(QuickPrepaidNumberViewModel)] = Resource.Layout.Item_MassivePrepaidProduct,
            [typeof(PostpaidNumberErrorViewModel)] = 2131558563,
            [typeof(PostpaidNumberLoadingViewModel)] = 2131558563,
            [typeof(PostpaidNumberDetailViewModel)] = 2131558563,
            [typeof(PostpaidTabItemLoadingViewModel)] = 2131558562,
            [typeof(PostpaidTabItemErrorViewModel)] = Resource.Layout.Item_ServiceItemError,
            [typeof(QuickDashboardHeaderInfoViewModel)] = Resource.Layout.Item_QuickDashboardHeaderInfo,
            [typeof(PostpaidNumberOthersShortcutViewModel)] = 2131558564,
            [typeof(TabVasItemViewModel)] = Resource.Layout.Item_ServiceVASItemShortcut,
            [typeof(ServiceOttItemViewModel)] = Resource.Layout.Item_OTTServiceItemShortcut,
            [typeof(ServiceItemHeaderViewModel)] = Resource.Layout.Item_ServiceItemHeader,
            [typeof(ServiceNonTelcoAdditivesItemViewModel)] = Resource.Layout.Item_ServiceAdditiveCTGItem,
            [typeof(EmptyServicesViewModel)] = Resource.Layout.Item_EmptyState,
            [typeof(EmptyServicesViewModel)] = Resource.Layout.Item_EmptyState,
            [typeof(ShortcutsHeaderItemViewModel)] = Resource.Layout.Item_ServiceShortcutsHeader,
            [typeof(TabDescriptionItemViewModel)] = Resource.Layout.Item_DashboardServiceDescription,
            [typeof(BillingAccountNameViewModel)] = Resource.Layout.Item_ChangeAccount_Name,
            [typeof(ServiceItemShortcutViewModel)] = Resource.Layout.Item_ServiceItem,
            [typeof(ServiceInstalmentPlanItemViewModel)] = Resource.Layout.Item_InstalmentPlanDashboardShortcut,
            [typeof(ServiceDeviceItemShortcutViewModel)] = Resource.Layout.Item_DeviceItemShortcut,
            [typeof(DashboardSearchControlViewModel)] = Resource.Layout.Layout_Search_Dashboard_Header,
            [typeof(DashboardSearchProductViewModel)] = Resource.Layout.Layout_Search_Products,
            [typeof(DashboardSearchProductItemViewModel)] = Resource.Layout.Item_Dashboard_Search_Product,
            [typeof(DashboardEmptyStateItemViewModel)] = Resource.Layout.Item_Search_EmptyView,
            [typeof(QuickProductDashboardMessagesViewModel)] = Resource.Layout.ItemProductMessagesInfo,
            [typeof(NetflixItemViewModel)] = PerformanceNetflixItemListItem.LayoutResource,
            [typeof(NetflixLoadingItemViewModel)] = Resource.Layout.item_NetflixLoadingListItem,
            [typeof(GhostCollectionViewModel)] = Resource.Layout.Item_Ghost_CollectionItem,
            [typeof(NotAcceptedContractCollectionViewModel)] = Resource.Layout.Item_NotAcceptedContract_CollectionItem,
            [typeof(GhostLoadingViewModel)] = Resource.Layout.Item_Ghost_LoadingItem
        };

        /// <summary>
        /// This is an identity mapping because GetItemViewType already returns a layout resource
        /// id, so the view type the adapter passes back is the layout to inflate. If
        /// GetItemViewType ever returns view types that are not layout ids, this method must
        /// translate them.
        /// </summary>
        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        /// <summary>
        /// Items must be non-null. A null item matches no typed arm, so it reaches the discard arm,
        /// where GetType() is called on it.
        /// </summary>
        public int GetItemViewType(object forItemObject)
        {
            // Arms are tried top to bottom and the first match wins, so each conditional arm must
            // stay above the general arm for the same type. For example, a ServiceItemViewModel
            // whose Type is ServiceType.Device and whose IsActiveProduct is true gets
            // Item_ServiceItemShortcut, because the Device arm comes first. Error and loading
            // items get the plain layout only when DashboardType is Classic; any other dashboard
            // type gets the _WhiteList variant.
            return forItemObject switch
            {
                PrepaidNoInternetServiceItemViewModel _ => Resource.Layout.Item_ServiceItemPrepaidNoInternet,
                ServiceItemErrorViewModel serviceItemErrorViewModel when serviceItemErrorViewModel.DashboardType == DashboardType.Classic => Resource
                    .Layout.Item_ServiceItemErrorView,
                ServiceItemErrorViewModel => Resource.Layout.Item_ServiceItemErrorView_WhiteList,
                ServiceItemLoadingViewModel serviceItemLoadingViewModel when serviceItemLoadingViewModel.DashboardType == DashboardType.Classic => Resource
                    .Layout.Item_ServiceItemLoading,
                ServiceItemLoadingViewModel => Resource.Layout.Item_ServiceItemLoading_WhiteList,
                ServiceItemViewModel {Type: var serviceType} when serviceType == ServiceType.Device => Resource.Layout.Item_ServiceItemShortcut,
                ServiceItemViewModel {IsActiveProduct: false} => Resource.Layout.Item_ServiceItem,
                ServiceItemViewModel {IsActiveProduct: true} => Resource.Layout.Item_ServiceItem_WhiteList,
                ServiceVasContractItemViewModel => Resource.Layout.Item_ServiceVASItemShortcut_WhiteList,
                TabsBaseViewModel {IsSingleTab: true} => Resource.Layout.Item_DashboardTabsSingleTab,
                TabsBaseViewModel => Resource.Layout.Item_DashboardTabsHeader,
                _ => _headerItemsTypeDictionary.ContainsKey(forItemObject.GetType()) ? _headerItemsTypeDictionary[forItemObject.GetType()] : Resource.Layout.Item_AppVersion
            };
        }

        public int ItemTemplateId { get; set; }
    }
}
