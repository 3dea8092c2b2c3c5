/*
 * Builds the prepaid dashboard's view models from prepaid API data: unlimited offers, internet,
 * SMS and voice balance buckets, and an entry that opens the PUK screen. Each balance becomes a
 * rich-text description holding its amount and unit, plus an EU limit section from
 * AddUEBucketInformation when the balance has a Limit. CreatePrepaidDataPackageItem then adds the
 * expiry text and builds each bucket view model through the IoC provider. CreateUnlimitedItem maps
 * unlimited offers for one fraction type, and MergeDuplicateItems can then fold together matching
 * items across types. The factory keeps no state beyond its two injected services.
 */
namespace RalbeFen.Core.Services.PrepaidDashboard.Factories
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using RalbeFen.Api.Online.Model.Prepaid;
    using RalbeFen.Core.Enums;
    using RalbeFen.Core.Model.ConfigurableTexts;
    using RalbeFen.Core.Resources;
    using RalbeFen.Core.Utils.Builders;
    using RalbeFen.Core.Utils.Extensions;
    using RalbeFen.Core.Utils.Helpers;
    using RalbeFen.Core.ViewModel.Dashboard.Items;
    using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
    using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
    using RalbeFen.Core.ViewModel.Menu.Settings.Security.Puk;
    using RalbeFen.Utils;
    using TimeProvider = RalbeFen.Utils.TimeProvider;
    using MvvmCross.IoC;
    using MvvmCross.Navigation;

    public class PrepaidDashboardContentItemsFactory : IPrepaidDashboardContentItemsFactory
    {
        /// <summary>
        /// Amount shown when there is no internet balance at all; only CreateEmptyInternetValueItem
        /// uses it.
        /// </summary>
        private const string EMPTY_VALUE_ITEM = "0";

        private readonly IMvxNavigationService _navigationService;
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public PrepaidDashboardContentItemsFactory(
            IMvxNavigationService navigationService,
            IMvxIoCProvider mvxIoCProvider)
        {
            _navigationService = navigationService;
            _mvxIoCProvider = mvxIoCProvider;
        }

        /// <summary>
        /// Maps offers one-to-one, taking Id from Name, Title from Description and ValidTo from
        /// RawValidTo; null input yields an empty list instead of an exception.
        /// </summary>
        public IEnumerable<PrepaidUnlimitedItemViewModel> CreateUnlimitedItem(IEnumerable<Unlimited> allUnlimited, FractionType type)
        {
            if (allUnlimited == null)
            {
                return new List<PrepaidUnlimitedItemViewModel>();
            }

            return allUnlimited
                .Select(unlimited => new PrepaidUnlimitedItemViewModel
                    {
                        Id = unlimited.Name,
                        FractionType = type,
                        Title = unlimited.Description,
                        ValidTo = unlimited.RawValidTo
                    })
                .ToList();
        }

        /// <summary>
        /// Keeps the first item of each group that agrees on Id, Title and ValidTo, in input order,
        /// and drops the rest. Each later match turns the kept item into Mix, so an SMS item and a
        /// Voice item with equal keys become one Mix item. An item is only added when nothing in
        /// the result matches it, so no two results ever match each other and SingleOrDefault finds
        /// at most one.
        /// </summary>
        public IEnumerable<PrepaidUnlimitedItemViewModel> MergeDuplicateItems(List<PrepaidUnlimitedItemViewModel> allUnlimited)
        {
            var allUnlimitedOptimized = new List<PrepaidUnlimitedItemViewModel>();
            foreach (PrepaidUnlimitedItemViewModel unlimited in allUnlimited ?? Enumerable.Empty<PrepaidUnlimitedItemViewModel>())
            {
                PrepaidUnlimitedItemViewModel existingItem = allUnlimitedOptimized.SingleOrDefault(unlimitedItem => unlimitedItem.Id == unlimited.Id &&
                                                                                                                    unlimitedItem.Title == unlimited.Title &&
                                                                                                                    unlimitedItem.ValidTo.CompareTo(unlimited.ValidTo) == 0);

                if (existingItem == null)
                {
                    allUnlimitedOptimized.Add(unlimited);
                }
                else
                {
                    // The kept item is the same object as in the input list, so callers holding
                    // that list also see the new FractionType.
                    existingItem.FractionType = FractionType.Mix;
                }
            }

            return allUnlimitedOptimized;
        }

        public IEnumerable<IDashboardItem> CreateDataBucketItem(IList<PrepaidBalance> data, FractionType type)
        {
            var prepaidDataPackageItems = new List<IDashboardItem>();

            // With no balances, only the Internet type gets a placeholder item with the
            // add-internet button; every other type returns an empty list.
            if (data == null || !data.Any())
            {
                if (type == FractionType.Internet)
                {
                    var emptyItem = CreateEmptyInternetValueItem(type);

                    prepaidDataPackageItems.Add(emptyItem);
                }

                return prepaidDataPackageItems;
            }

            for (int i = 0; i < data.Count; i++)
            {
                var item = data[i];
                // The amount is converted to GB from its reported unit and then formatted with the
                // shared GB format string.
                var value = item.Value.Amount.GetPrettyGBSizeByStartUnit(item.Value.Unit).ToString(Wording.GB_FORMAT);
                var descriptionBuilder = new RichTextBuilder()
                                            .WithSpan(value, TextStyleType.Bold)
                                            .WithSpanAndDifferentTypography(" " + Wording.GB, TypographyType.TextSM, TextStyleType.Bold);

                // A present limit adds the inline EU section, for example " including 5 GB
                // {roaming text} EU" after the main amount.
                if (item.Limit != null)
                {
                    var limitValue = item.Limit.Amount.GetPrettyGBSizeByStartUnit(item.Limit.Unit).ToString(Wording.GB_FORMAT);

                    AddUEBucketInformation(descriptionBuilder, limitValue + " " + Wording.GB, Wording.PAGE_DASHBOARD_PREPAID_ROAMING_TO + " ");
                }

                var itemViewModel = CreatePrepaidDataPackageItem(type, descriptionBuilder, item);

                prepaidDataPackageItems.Add(itemViewModel);
            }

            return prepaidDataPackageItems;
        }

        public IEnumerable<IDashboardItem> CreateUsageBucketItem(IList<PrepaidBalance> balances, FractionType type)
        {
            var prepaidUsageBucketItems = new List<IDashboardItem>();

            if (balances == null || !balances.Any())
            {
                return prepaidUsageBucketItems;
            }

            // The switch's default arm returns this builder unchanged, so for types other than SMS
            // and Voice every item gets this same empty builder.
            var descriptionBuilder = new RichTextBuilder();

            foreach (var balance in balances)
            {
                descriptionBuilder = type switch
                {
                    FractionType.SMS => CreateDescriptionBuilderForSMS(balance),
                    FractionType.Voice => CreateDescriptionBuilderForVoice(balance),
                    _ => descriptionBuilder
                };

                var itemViewModel = CreatePrepaidDataPackageItem(type, descriptionBuilder, balance);

                prepaidUsageBucketItems.Add(itemViewModel);
            }

            return prepaidUsageBucketItems;
        }

        /// <summary>
        /// The command records the "tapPuk" event under the given view name; navigation to
        /// PukViewModel happens only when the command runs.
        /// </summary>
        public IDashboardItem CreateNavigateToPukCodeViewModel(string analyticsViewName)
        {
            return new SimpleNavigationItemViewModel
            {
                Title = Wording.PAGE_PRODUCT_DASHBOARD_PUK_CODE_TEXT,
                Command = new Core.Utils.Commands.AnalyticsAsyncCommand(() => _navigationService.Navigate<PukViewModel>(),
                    "tapPuk",
                    analyticsViewName)
            };
        }

        /// <summary>
        /// Creates a balance with no expiry date and requests the add-internet button, which also
        /// replaces the days-remaining text with the plain REMAINING label.
        /// </summary>
        private PrepaidDataPackageItemViewModel CreateEmptyInternetValueItem(FractionType type)
        {
            var description = new RichTextBuilder()
                                              .WithSpan(EMPTY_VALUE_ITEM, TextStyleType.Bold)
                                              .WithSpanAndDifferentTypography(" " + Wording.GB, TypographyType.TextSM, TextStyleType.Bold);

            var balance = new PrepaidBalance
            {
                Description = Wording.INTERNET,
                ExpireDate = null
            };

            return CreatePrepaidDataPackageItem(type, description, balance, true);
        }

        /// <summary>
        /// Appends " {INCLUDING} {dataValue} {dataType}{EU}", with the values bold and the
        /// connecting words in extra-small type. Callers pass dataType with a trailing space so it
        /// does not run into the EU label.
        /// </summary>
        private static void AddUEBucketInformation(RichTextBuilder descriptionBuilder,
                                                   string dataValue,
                                                   string dataType)
        {
            descriptionBuilder
                       .WithSpanAndDifferentTypography(" " + Wording.INCLUDING + " ", TypographyType.TextXS)
                       .WithSpanAndDifferentTypography(dataValue + " ", TypographyType.TextSM, TextStyleType.Bold)
                       .WithSpanAndDifferentTypography(dataType, TypographyType.TextXS)
                       .WithSpanAndDifferentTypography(Wording.EU, TypographyType.TextSM, TextStyleType.Bold);
        }

        /// <summary>
        /// The amount is read as seconds and shown as minutes through the extension method. Unlike
        /// the data and SMS descriptions, the limit section starts on a new line.
        /// </summary>
        private static RichTextBuilder CreateDescriptionBuilderForVoice(PrepaidBalance balance)
        {
            var descriptionBuilder = balance.Value.Amount.GetPrettySecToMinRichText();

            if (balance.Limit != null)
            {
                var limitValue = balance.Limit.Amount.GetPrettySecToMin();
                descriptionBuilder.WithSpan(Environment.NewLine);

                AddUEBucketInformation(descriptionBuilder, limitValue, Wording.PAGE_DASHBOARD_PREPAID_MINUTES_TO + " ");
            }

            return descriptionBuilder;
        }

        /// <summary>
        /// SMS amounts are shown as they arrive, with the unit text from the API and no conversion.
        /// </summary>
        private static RichTextBuilder CreateDescriptionBuilderForSMS(PrepaidBalance balance)
        {
            var value = balance.Value.Amount.ToString();
            var unit = balance.Value.Unit;
            var descriptionBuilder = new RichTextBuilder()
                                         .WithSpan(value, TextStyleType.Bold)
                                         .WithSpan(" ")
                                         .WithSpanAndDifferentTypography(unit, TypographyType.TextSM, TextStyleType.Bold);

            if (balance.Limit != null)
            {
                var limitValue = balance.Limit.Amount.ToString();
                var limitUnit = balance.Limit.Unit;

                AddUEBucketInformation(descriptionBuilder, limitValue + " " + limitUnit, Wording.PAGE_DASHBOARD_PREPAID_SMS_MMS_TO + " ");
            }

            return descriptionBuilder;
        }

        /// <summary>
        /// Turns the builder into the bucket description and adds the expiry text. Remaining days
        /// are always computed, even for the placeholder item that does not show them. If
        /// RemainingDaysFromNow returns 3, the text reads "{REMAINING}, {VALID} 3 {day word}". The
        /// 3 and the day word are bold, and LocalizeNumerals picks the day word from the DAY and
        /// DAYS forms.
        /// </summary>
        private PrepaidDataPackageItemViewModel CreatePrepaidDataPackageItem(FractionType type, RichTextBuilder descriptionBuilder, PrepaidBalance balance, bool isAddInternetButtonVisible = false)
        {
            var bucketDataDescription = descriptionBuilder.Build();

            RichText validToDescription;
            var remainingDaysFromNow = TimeProvider.RemainingDaysFromNow(balance.ExpireDate);

            if (isAddInternetButtonVisible)
            {
                // The null-coalescing fallback means a missing REMAINING resource becomes an empty
                // span instead of a null value.
                validToDescription = new RichTextBuilder()
                    .WithSpan(Wording.REMAINING ?? "")
                    .Build();
            }
            else
            {
                validToDescription = new RichTextBuilder()
                        .WithSpan(Wording.REMAINING + ", " + Wording.VALID + " ")
                        .WithSpan(remainingDaysFromNow.ToString(), TextStyleType.Bold)
                        .WithSpan(" ")
                        .WithSpan(StringHelpers.LocalizeNumerals(remainingDaysFromNow, Wording.DAY, Wording.DAYS, Wording.DAYS), TextStyleType.Bold)
                        .Build();
            }

            var constructorArgs = new PrepaidDataPackageItemViewModelArgs
            {
                Title = balance.Description?.WithStringMapping(),
                FractionType = type,
                ValidTo = balance.ExpireDate,
                BucketDataDescription = bucketDataDescription,
                ValidToDescription = validToDescription,
                IsButtonAddInternetVisible = isAddInternetButtonVisible
            };

            // The view model is built and prepared with the arguments through the IoC provider,
            // and the null-forgiving operator treats the result as never null.
            return _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDataPackageItemViewModel, PrepaidDataPackageItemViewModelArgs>(constructorArgs)!;
        }
    }
}
