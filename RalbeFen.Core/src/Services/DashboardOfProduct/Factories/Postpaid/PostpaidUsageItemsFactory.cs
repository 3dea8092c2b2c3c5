/*
 * Turns usage buckets into dashboard tile view models. Internet, minutes and SMS/MMS tiles each
 * format their remaining and initial amounts in their own way, and named unlimited buckets are
 * merged into one tile. A shared rule fills the remaining bar: unlimited buckets always show the
 * full percent, while others take a percent from the remaining and initial values, with missing
 * values counted as zero. Internet tiles also carry a list of extra data packages looked up by
 * fixed ids, plus a toggle that expands the tile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Postpaid
{
    public class PostpaidUsageItemsFactory : IPostpaidUsageItemsFactory
    {
        /// <summary>
        /// Percent used for unlimited buckets, so their bar is always full.
        /// </summary>
        private const int MAX_REMAINING_VALUE_PERCENT = 100;

        /// <summary>
        /// Joins the distinct unlimited bucket names into the merged tile's title.
        /// </summary>
        private const string UNLIMITED_USAGE_TYPE_NAMES_SEPARATOR = " / ";

        public ProductUsageItemViewModel CreateInternetUsageItem(Bucket bucket, IMvxAsyncCommand addGbCommand)
        {
            // A missing unit becomes an empty string before the GB conversion helper receives it.
            var bucketUnit = bucket.Unit ?? string.Empty;

            ProductUsageItemViewModel resultViewModel = new ProductUsageItemViewModel
            {
                Title = bucket.Name,
                ValueAdditionalText = PrepareValueAdditionalTextWithUnit(
                    bucket.InitialValue?.GetPrettyGBSizeByStartUnit(bucketUnit).ToString(Wording.GB_FORMAT),
                    Wording.GB),
                IsUnlimited = bucket.IsUnlimited,
                IconType = IconType.Global,
                Value = bucket.RemainingValue?.GetPrettyGBSizeByStartUnit(bucketUnit).ToString(Wording.GB_FORMAT),
                RemainingValueBarDescription = Wording.REMAINING + " - " + Wording.INTERNET,
                RemainingValuePercent = bucket.IsUnlimited
                    ? MAX_REMAINING_VALUE_PERCENT
                    : DataConverterHelpers.GetRemainingValueInPercent(
                        bucket.RemainingValue.GetValueOrDefault(),
                        bucket.InitialValue.GetValueOrDefault()
                    ),
                AdditionalInternetDataBuckets = CreateListOfAdditionalInternetData(bucket),
                AddButtonText = Wording.PAGE_NUMBER_DETAIL_ADD_INTERNET_TITLE,
                AddButtonCommand = addGbCommand,
            };
            
            // Assigned after construction because the lambda must capture resultViewModel, which
            // can't be referenced inside its own initializer. Each call flips IsExpanded.
            resultViewModel.ExpandedCommand = new MvxCommand(() => { resultViewModel.IsExpanded = !resultViewModel.IsExpanded; });

            return resultViewModel;
        }

        public ProductUsageItemViewModel CreateMinutesUsageItem(Bucket bucket)
        {
            var bucketUnit = bucket.Unit ?? string.Empty;

            // Minutes use the minutes helper, and the unit is null-coalesced as for internet. The
            // bar is visible for unlimited buckets or when CanCalculateRemainingValuePercent
            // holds; for example, initial 100 with remaining null hides the bar.
            return new ProductUsageItemViewModel
            {
                Title = bucket.Name,
                IsUnlimited = bucket.IsUnlimited,
                IconType = IconType.Mobile,
                ValueAdditionalText = PrepareValueAdditionalTextWithUnit(
                    bucket.InitialValue?.GetPrettyMinutesSizeByStartUnit(bucketUnit),
                    Wording.INFO_MINUTES_SHORT),
                Value = bucket.RemainingValue?.GetPrettyMinutesSizeByStartUnit(bucketUnit),
                IsRemainingValueBarVisible = bucket.IsUnlimited || CanCalculateRemainingValuePercent(bucket),
                RemainingValuePercent = bucket.IsUnlimited
                    ? MAX_REMAINING_VALUE_PERCENT
                    : DataConverterHelpers.GetRemainingValueInPercent(
                        bucket.RemainingValue.GetValueOrDefault(),
                        bucket.InitialValue.GetValueOrDefault()
                    ),
            };
        }
        
        public ProductUsageItemViewModel CreateSmsMmsUsageItem(Bucket bucket)
        {
            // SMS/MMS amounts are plain numbers with the bucket's own unit. A null RemainingValue
            // gives an empty Value string, since a nullable's ToString returns empty when it has
            // no value.
            return new ProductUsageItemViewModel
            {
                Title = bucket.Name,
                IsUnlimited = bucket.IsUnlimited,
                IconType = IconType.Mobile,
                ValueAdditionalText = PrepareValueAdditionalTextWithUnit(
                    bucket.InitialValue?.ToString(),
                    bucket.Unit),
                Value = bucket.RemainingValue.ToString(),
                IsRemainingValueBarVisible = bucket.IsUnlimited || CanCalculateRemainingValuePercent(bucket),
                RemainingValuePercent = bucket.IsUnlimited
                    ? MAX_REMAINING_VALUE_PERCENT
                    : DataConverterHelpers.GetRemainingValueInPercent(
                        bucket.RemainingValue.GetValueOrDefault(),
                        bucket.InitialValue.GetValueOrDefault()
                    ),
            };
        }
        
        public ProductUsageItemViewModel CreateUnlimitedMergedUsageItem(IEnumerable<Bucket> buckets)
        {
            // The input is filtered again for IsUnlimited, so non-unlimited buckets passed here
            // are ignored. Names are de-duplicated; for example, Calls, SMS, Calls gives "Calls /
            // SMS".
            var unlimitedBuckets = buckets.Where(bucket => bucket.IsUnlimited).ToList();
            var title = string.Join(UNLIMITED_USAGE_TYPE_NAMES_SEPARATOR, unlimitedBuckets
                .Select(bucket => bucket.Name)
                .Distinct());

            // The merged tile has no value texts and shows only the joined title and a full bar.
            return new ProductUsageItemViewModel
            {
                Title = title,
                IsUnlimited = true,
                IconType = IconType.Mobile,
                RemainingValuePercent = MAX_REMAINING_VALUE_PERCENT,
            };
        }

        /// <summary>
        /// True only when the initial value is non-zero and a remaining value exists. For example,
        /// an initial value of 0 or null gives false, which hides the bar on non-unlimited minutes
        /// and SMS tiles.
        /// </summary>
        private static bool CanCalculateRemainingValuePercent(Bucket bucket)
        {
            return bucket.InitialValue.GetValueOrDefault() != 0 && bucket.RemainingValue.HasValue;
        }

        private static List<AdditionalInternetDataBucket> CreateListOfAdditionalInternetData(Bucket bucket)
        {
            // Packages are checked in this fixed order and only those found are added, so the list
            // keeps this order and may be empty.
            var additionalInternetDataBuckets = new List<AdditionalInternetDataBucket>();
            additionalInternetDataBuckets.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(bucket, "149"));
            additionalInternetDataBuckets.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(bucket, "752"));
            additionalInternetDataBuckets.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(bucket, "677"));
            additionalInternetDataBuckets.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(bucket, "214"));
            additionalInternetDataBuckets.AddIfNotNull(GetAdditionalInternetDataForSocketOrNull(bucket, "698"));
            return additionalInternetDataBuckets;
        }

        private static string PrepareValueAdditionalTextWithUnit(string initialValue, string unit)
        {
            // With no initial value, only the unit is shown. Otherwise, for example, initial "10"
            // with the GB unit gives the FROM word, "10" and the GB word, separated by spaces.
            if (string.IsNullOrEmpty(initialValue))
            {
                return unit;
            }

            return $"{Wording.FROM} {initialValue} {unit}";
        }

        private static AdditionalInternetDataBucket GetAdditionalInternetDataForSocketOrNull(Bucket bucket, string socketId)
        {
            // A null AdditionalBuckets list yields null through the null-conditional. Find takes
            // the first bucket whose Id equals the socket id, so any later duplicates are ignored.
            var additionalInternetDataBucket = bucket.AdditionalBuckets?.ToList().Find(b => b.Id == socketId);
            if (additionalInternetDataBucket == null)
            {
                return null;
            }

            // Missing values count as zero here, and a percent of 0 hides this package's bar.
            var remainingValuePercent = DataConverterHelpers.GetRemainingValueInPercent(
                additionalInternetDataBucket.RemainingValue.GetValueOrDefault(), 
                additionalInternetDataBucket.InitialValue.GetValueOrDefault());
            var bucketUnit = additionalInternetDataBucket.Unit;
            // Amounts are converted to GB text, and the unit shown is always the GB word, whatever
            // the source unit.
            return new AdditionalInternetDataBucket
            {
                Title = CreateAdditionalInternetDataTitle(socketId),
                Value = additionalInternetDataBucket.RemainingValue?.GetPrettyGBSizeByStartUnit(bucketUnit).ToString(Wording.GB_FORMAT),
                InitialValue = additionalInternetDataBucket.InitialValue?.GetPrettyGBSizeByStartUnit(bucketUnit).ToString(Wording.GB_FORMAT),
                RemainingValuePercent = remainingValuePercent,
                HasRemainingValueBar = remainingValuePercent != 0,
                ValidFor = additionalInternetDataBucket.ValidFor,
                Unit = Wording.GB,
            };
        }

        private static string CreateAdditionalInternetDataTitle(string socketId)
        {
            // Maps each id used by CreateListOfAdditionalInternetData to its package title. Any
            // other id gets an empty title.
            return socketId switch
            {
                "752" => Wording.PAGE_DASHBOARD_TILE_EU_ROAMING_DATA_PACKAGE,
                "149" => Wording.PAGE_DASHBOARD_TILE_SHARED_DATA_PACKAGE,
                "677" => Wording.PAGE_DASHBOARD_TILE_UNLIMITED_HOME_INTERNET_DATA_PACKAGE,
                "214" => Wording.PAGE_DASHBOARD_TILE_CONTRACT_INTERNET_DATA_PACKAGE,
                "698" => Wording.PAGE_DASHBOARD_TILE_UNLIMITED_OFFICE_INTERNET_DATA_PACKAGE,
                _ => String.Empty,
            };
        }
    }
}
