/*
 * Builds postpaid tab items. The internet, minutes and SMS items each come from one usage Bucket,
 * the VAS item comes from a VAS package, and all take the parent analytics name.
 */
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public interface IPostpaidTabItemFactory
    {
        ServiceItemViewModel PrepareInternetMobileTabItem(Bucket bucket,
            string parentAnalyticName);

        ServiceItemViewModel PrepareMinutesTabItem(Bucket bucket, string parentAnalyticName);
        ServiceItemViewModel PrepareSmsTabItem(Bucket bucket, string parentAnalyticName);
        TabVasItemViewModel PrepareVasTabItem(VasPackageItem vasPackageItem, string parentAnalyticName);
    }
}
