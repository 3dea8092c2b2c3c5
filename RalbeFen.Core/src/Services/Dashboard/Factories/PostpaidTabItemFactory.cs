/*
 * Builds the dashboard tab view models for postpaid internet, minutes, SMS and value-added-service
 * usage. Each bucket method first gets a view model from the MvvmCross IoC container through
 * PrepareBasePostpaidItem, which copies the shared bucket fields. The calling method then turns
 * the raw remaining and initial values into display strings. The internet tab also collects
 * sub-buckets by looking them up under five fixed ids, and each id is mapped to its own title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    [Obsolete("DeprecatedDashboard: Remove after fully using ProductDashboard for Postpaid")]
    public class PostpaidTabItemFactory : IPostpaidTabItemFactory
    {
        public ServiceItemViewModel PrepareInternetMobileTabItem(Bucket bucket, string parentAnalyticName)
        {
            // The base item still carries the bucket's own Unit at this point, and the conversions
            // below read it as their start unit.
            var tabItem = PrepareBasePostpaidItem(bucket, parentAnalyticName);

            // Read the unit before it is overwritten with Wording.GB further down; reading it
            // afterwards would convert the values as if they were already in GB.
            var initialUnit = tabItem.Unit ?? string.Empty;
            tabItem.Value = bucket.RemainingValue?.GetPrettyGBSizeByStartUnit(initialUnit)
                .ToString(Wording.GB_FORMAT);
            tabItem.InitialValue = bucket.InitialValue?.GetPrettyGBSizeByStartUnit(initialUnit)
                .ToString(Wording.GB_FORMAT);
            // Missing remaining or initial values are passed as 0 rather than null, so the
            // percentage helper always gets two numbers.
            tabItem.RemainingValuePercent =
                DataConverterHelpers.GetRemainingValueInPercent(bucket.RemainingValue ?? 0, bucket.InitialValue ?? 0);
            // When the percentage is exactly 0 the bar is hidden, whatever the underlying values
            // are.
            tabItem.HasRemainingValueBar = tabItem.RemainingValuePercent != 0;
            tabItem.Unit = Wording.GB;
            tabItem.AdditionalInternetDataBuckets = CreateListOfAdditionalInternetData(bucket);

            return tabItem;
        }

        public ServiceItemViewModel PrepareMinutesTabItem(Bucket bucket, string parentAnalyticName)
        {
            var tabItem = PrepareBasePostpaidItem(bucket, parentAnalyticName);

            var initialUnit = tabItem.Unit ?? string.Empty;
            // A null remaining or initial value leaves Value or InitialValue null, because the
            // conversion is skipped by the null-conditional.
            tabItem.Value = bucket.RemainingValue?.GetPrettyMinutesSizeByStartUnit(initialUnit);
            tabItem.InitialValue = bucket.InitialValue?.GetPrettyMinutesSizeByStartUnit(initialUnit);
            tabItem.Unit = Wording.INFO_MINUTES_SHORT;

            return tabItem;
        }

        public ServiceItemViewModel PrepareSmsTabItem(Bucket bucket, string parentAnalyticName)
        {
            var tabItem = PrepareBasePostpaidItem(bucket, parentAnalyticName);
            // If these values are nullable and empty, Nullable<T>.ToString gives an empty string,
            // not null. The unit is shown as it comes from the bucket, with no conversion.
            tabItem.Value = bucket.RemainingValue.ToString();
            tabItem.InitialValue = bucket.InitialValue.ToString();
            tabItem.Unit = bucket.Unit;

            return tabItem;
        }

        public TabVasItemViewModel PrepareVasTabItem(VasPackageItem vasPackageItem, string parentAnalyticName)
        {
            // The view model receives both the analytic name and the package through its prepare
            // arguments. Type and Name are then set directly on the returned instance.
            var tabItem = Mvx.IoCProvider
                .ConstructAndPrepareViewModel<TabVasItemViewModel, DashboardWithVasPackageItemArgs>(
                    new DashboardWithVasPackageItemArgs(parentAnalyticName, vasPackageItem));
            tabItem.Type = ServiceType.Additives;
            tabItem.Name = vasPackageItem.Name;
            return tabItem;
        }

        /// <summary>
        /// Fills only the fields common to every bucket kind. Unit is left as the bucket's raw unit
        /// so that callers can use it as the start unit for conversion.
        /// </summary>
        private static ServiceItemViewModel PrepareBasePostpaidItem(Bucket bucket, string parentAnalyticName)
        {
            var tabItem = Mvx.IoCProvider
                .ConstructAndPrepareViewModel<ServiceItemViewModel, IDashboardArgs>(new DashboardArgs(
                    parentAnalyticName));

            tabItem.Id = bucket.Id;
            tabItem.Name = bucket.Name;
            tabItem.Type = bucket.UsageType.ToServiceType();
            tabItem.IsUnlimited = bucket.IsUnlimited;
            tabItem.ValidFor = bucket.ValidFor;
            tabItem.Unit = bucket.Unit;

            return tabItem;
        }

        /// <summary>
        /// The list follows the fixed order of these calls, not the order of
        /// bucket.AdditionalBuckets. Each lookup that finds no matching id returns null before
        /// reaching AddIfNotNull.
        /// </summary>
        private static List<AdditionalInternetDataBucket> CreateListOfAdditionalInternetData(Bucket bucket)
        {
            var additionalData = new List<AdditionalInternetDataBucket>();
            additionalData.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(bucket, "149"));
            additionalData.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(bucket, "752"));
            additionalData.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(
                bucket, "677"));
            additionalData.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(bucket, "214"));
            additionalData.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(
                bucket, "698"));
            return additionalData;
        }

        private static AdditionalInternetDataBucket GetAdditionalInternetDataForSocketOrNull(Bucket bucket,
            string socketId)
        {
            // If AdditionalBuckets is null the lookup yields null. Otherwise Find returns the
            // first sub-bucket whose Id equals the socket id, or null when none does.
            var additionalInternetData = bucket.AdditionalBuckets?.ToList().Find(b => b.Id == socketId);
            if (additionalInternetData == null)
            {
                return null;
            }

            var remainingValuePercent = DataConverterHelpers.GetRemainingValueInPercent(
                additionalInternetData.RemainingValue ?? 0, additionalInternetData.InitialValue ?? 0);
            // The sub-bucket is converted from its own unit, not the parent bucket's unit.
            var initialUnit = additionalInternetData.Unit;

            return new AdditionalInternetDataBucket
            {
                Title = CreateAdditionalInternetDataTitle(socketId),
                Value = additionalInternetData.RemainingValue?.GetPrettyGBSizeByStartUnit(initialUnit)
                    .ToString(Wording.GB_FORMAT),
                InitialValue = additionalInternetData.InitialValue?.GetPrettyGBSizeByStartUnit(initialUnit)
                    .ToString(Wording.GB_FORMAT),
                RemainingValuePercent = remainingValuePercent,
                HasRemainingValueBar = remainingValuePercent != 0,
                ValidFor = additionalInternetData.ValidFor,
                Unit = Wording.GB
            };
        }

        private static string CreateAdditionalInternetDataTitle(string socketId)
        {
            // An id without a case here gets an empty title.
            return socketId switch
            {
                "752" => Wording.PAGE_DASHBOARD_TILE_EU_ROAMING_DATA_PACKAGE,
                "149" => Wording.PAGE_DASHBOARD_TILE_SHARED_DATA_PACKAGE,
                "677" => Wording.PAGE_DASHBOARD_TILE_UNLIMITED_HOME_INTERNET_DATA_PACKAGE,
                "214" => Wording.PAGE_DASHBOARD_TILE_CONTRACT_INTERNET_DATA_PACKAGE,
                "698" => Wording.PAGE_DASHBOARD_TILE_UNLIMITED_OFFICE_INTERNET_DATA_PACKAGE,
                _ => string.Empty
            };
        }
    }
}
