/*
 * Builds the dashboard view models for the fixed-products tab: one service row for each dependent
 * add-on service, plus the header placed above the add-ons section.
 */
using System;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using MvvmCross;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public class FixTabItemFactory : IFixTabItemFactory
    {
        public ServiceItemViewModel PrepareFixTabAddonItem(DependentService dependentService, string parentAnalyticName)
        {
            // The row is built by the MvvmCross container and prepared with the parent analytics
            // name before any of its fields are assigned.
            var viewModel = Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceItemViewModel, IDashboardArgs>(new DashboardArgs(parentAnalyticName));

            viewModel.Name = dependentService.Name;
            viewModel.Type = ServiceType.Addons;
            // Add-on rows have no value or unit, so both are set to empty strings rather than left
            // unset.
            viewModel.Value = string.Empty;
            viewModel.Unit = string.Empty;

            return viewModel;
        }

        public ServiceItemHeaderViewModel CreateAddonsSectionHeader()
        {
            return new ServiceItemHeaderViewModel(Wording.PAGE_DASHBOARD_FIX_PRODUCTS_TAB_ADDONS_TITLE);
        }
    }
}
