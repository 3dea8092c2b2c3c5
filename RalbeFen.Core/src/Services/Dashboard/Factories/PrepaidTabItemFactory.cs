/*
 * Builds the dashboard tab view models for prepaid internet, minutes and SMS buckets.
 * PrepareBasePrepaidItem picks the view model type by bucket class, resolves it through the
 * MvvmCross IoC container and copies the shared fields. Each tab method then formats the values
 * and, when a single AdditionalBucket is present, attaches a summary of it as AdditionalInfo. Only
 * the internet tab also turns the AdditionalBuckets collection into a list of extra data entries.
 */
using System;
using System.Collections.Generic;
using MvvmCross;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    [Obsolete]
    public class PrepaidTabItemFactory : IPrepaidTabItemFactory
    {
        public ServiceItemViewModel PreparePrepaidInternetMobileTabItem(Bucket bucket, string parentAnalyticName)
        {
            var tabItem = PrepareBasePrepaidItem(bucket, parentAnalyticName);
            // This is the bucket's own unit, copied by the base method. It must be read before
            // Unit is replaced with Wording.GB.
            var initialUnit = tabItem.Unit ?? string.Empty;

            tabItem.Value = bucket.RemainingValue?.GetPrettyGBSizeByStartUnit(initialUnit)
                .ToString(Wording.GB_FORMAT);

            tabItem.Unit = Wording.GB;
            // The extra bucket's initial value is converted from the main bucket's unit, not from
            // its own Unit.
            tabItem.AdditionalInfo = bucket.AdditionalBucket is not null
                ? new AdditionalBucket
                {
                    Name = bucket.AdditionalBucket.Name,
                    Unit = Wording.GB,
                    Value = bucket.AdditionalBucket.InitialValue?.GetPrettyGBSizeByStartUnit(initialUnit)
                        .ToString(Wording.GB_FORMAT)
                }
                : null;
            // Sub-buckets are converted with the main bucket's unit as well. Unlike the postpaid
            // factory, every entry is kept, in list order, and no percentage is computed.
            tabItem.AdditionalInternetDataBuckets = CreateListOfAdditionalInternetData(bucket.AdditionalBuckets, initialUnit);

            return tabItem;
        }

        public ServiceItemViewModel PreparePrepaidMinutesTabItem(Bucket bucket, string parentAnalyticName)
        {
            var tabItem = PrepareBasePrepaidItem(bucket, parentAnalyticName);
            // This repeats the IsUnlimited assignment already made in PrepareBasePrepaidItem.
            tabItem.IsUnlimited = bucket.IsUnlimited;
            // Only the remaining value is converted. Unit keeps the bucket's raw value from the
            // base method, and InitialValue is not set.
            tabItem.Value = bucket.RemainingValue?.GetPrettySecToMin();
            tabItem.AdditionalInfo = bucket.AdditionalBucket is not null
                ? new AdditionalBucket
                {
                    Name = bucket.AdditionalBucket.Name,
                    Unit = bucket.AdditionalBucket.Unit,
                    Value = bucket.AdditionalBucket.InitialValue?.GetPrettySecToMin()
                }
                : null;

            return tabItem;
        }

        public ServiceItemViewModel PreparePrepaidSmsTabItem(Bucket bucket, string parentAnalyticName)
        {
            var tabItem = PrepareBasePrepaidItem(bucket, parentAnalyticName);
            tabItem.IsUnlimited = bucket.IsUnlimited;
            // When a nullable value is empty, Nullable<T>.ToString yields an empty string.
            tabItem.Value = bucket.RemainingValue.ToString();
            tabItem.InitialValue = bucket.InitialValue.ToString();
            tabItem.Unit = bucket.Unit;
            tabItem.AdditionalInfo = bucket.AdditionalBucket is not null
                ? new AdditionalBucket
                {
                    Name = bucket.AdditionalBucket.Name,
                    Unit = bucket.AdditionalBucket.Unit,
                    Value = bucket.AdditionalBucket.InitialValue?.ToString()
                }
                : null;

            return tabItem;
        }

        private static ServiceItemViewModel PrepareBasePrepaidItem(Bucket bucket, string parentAnalyticName)
        {
            ServiceItemViewModel tabItem;
            // Buckets of type PrepaidNoInternetBucket get the
            // PrepaidNoInternetServiceItemViewModel subclass, and all other buckets get the plain
            // ServiceItemViewModel. Either way, the same shared fields are filled below.
            if (bucket is PrepaidNoInternetBucket)
            {
                tabItem = Mvx.IoCProvider
                    .ConstructAndPrepareViewModel<PrepaidNoInternetServiceItemViewModel,
                        IDashboardArgs>(new DashboardArgs(parentAnalyticName));
            }
            else
            {
                tabItem = Mvx.IoCProvider
                    .ConstructAndPrepareViewModel<ServiceItemViewModel, IDashboardArgs>(new DashboardArgs(
                        parentAnalyticName));
            }

            tabItem.Id = bucket.Id;
            tabItem.Name = bucket.Name;
            tabItem.Type = bucket.UsageType.ToServiceType();
            tabItem.IsUnlimited = bucket.IsUnlimited;
            tabItem.ValidFor = bucket.ValidFor;
            tabItem.Unit = bucket.Unit;

            return tabItem;
        }

        private static List<AdditionalInternetDataBucket> CreateListOfAdditionalInternetData(IList<Bucket> buckets, string unit)
        {
            // A null collection produces an empty list, so the view model never receives null
            // here.
            if (buckets == null)
                return new List<AdditionalInternetDataBucket>();
            
            var additionalData = new List<AdditionalInternetDataBucket>();
            foreach (var bucket in buckets)
            {
                additionalData.AddIfNotNull(CreateAdditionalInternetDataOrNull(bucket, unit));
            }

            return additionalData;
        }

        /// <summary>
        /// Null entries return null and are passed to AddIfNotNull by the caller. The title is the
        /// bucket's Name, and no initial value or percentage bar is filled in.
        /// </summary>
        private static AdditionalInternetDataBucket CreateAdditionalInternetDataOrNull(Bucket bucket, string unit)
        {
            if (bucket == null)
                return null;
            
            return new AdditionalInternetDataBucket
            {
                Title = bucket.Name,
                Value = bucket.RemainingValue?.GetPrettyGBSizeByStartUnit(unit)
                    .ToString(Wording.GB_FORMAT),
                ValidFor = bucket.ValidFor,
                Unit = Wording.GB
            };
        }

    }
}
