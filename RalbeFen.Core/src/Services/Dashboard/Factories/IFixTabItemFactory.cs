/*
 * Builds fix tab view models: an item for a dependent add-on service, tagged with the parent
 * analytics name, and the add-ons section header.
 */
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public interface IFixTabItemFactory
    {
        ServiceItemViewModel PrepareFixTabAddonItem(DependentService dependentService,
            string parentAnalyticName);

        ServiceItemHeaderViewModel CreateAddonsSectionHeader();
    }
}
