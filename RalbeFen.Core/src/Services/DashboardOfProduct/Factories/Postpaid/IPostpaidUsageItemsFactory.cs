/*
 * Declares builders that map usage buckets to usage item view models. Internet, minutes and
 * SMS/MMS items each take one bucket, while several buckets merge into a single unlimited item.
 * Only the internet item takes the add-GB command.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Postpaid
{
    public interface IPostpaidUsageItemsFactory
    {
        ProductUsageItemViewModel CreateInternetUsageItem(Bucket bucket, IMvxAsyncCommand addGbCommand);
        ProductUsageItemViewModel CreateMinutesUsageItem(Bucket bucket);
        ProductUsageItemViewModel CreateSmsMmsUsageItem(Bucket bucket);
        ProductUsageItemViewModel CreateUnlimitedMergedUsageItem(IEnumerable<Bucket> buckets);
    }
}
