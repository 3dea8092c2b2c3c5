/*
 * Builds prepaid internet, minutes and SMS service items, like the postpaid factory. Each comes
 * from one usage Bucket plus the parent analytics name.
 */
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public interface IPrepaidTabItemFactory
    {
        ServiceItemViewModel PreparePrepaidInternetMobileTabItem(Bucket bucket, string parentAnalyticName);
        ServiceItemViewModel PreparePrepaidMinutesTabItem(Bucket bucket, string parentAnalyticName);
        ServiceItemViewModel PreparePrepaidSmsTabItem(Bucket bucket, string parentAnalyticName);
    }
}
