/*
 * Builds the dashboard card for one prepaid value-added service. The method reads the days left
 * until expiry and builds a list of formatted balance rows. Limited balances come first in a fixed
 * order (data, roaming data, voice, SMS, MMS), followed by one combined row for unlimited balance
 * types. It also fills the remote-config link action with text from the service header and wires
 * the details and extend commands. Each TryCreate helper takes the first balance of its type,
 * renders the amount as styled rich-text spans, and returns false when that type is absent.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid.PrepaidStateVases;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableActions;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Factories.RemoteAction;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Vases;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace RalbeFen.Core.Services.PrepaidDashboard.Factories
{
    public class PrepaidDashboardVasesItemsFactory : IPrepaidDashboardVasesItemsFactory
    {
        /// <summary>
        /// Joins the names of unlimited types, e.g. Data and Voice give Wording.INTERNET + " / " +
        /// Wording.MINUTES_CAMELCASE.
        /// </summary>
        private const string BALANCE_NAME_STRING_SEPARATOR = " / ";

        private readonly IMvxNavigationService _navigationService;
        private readonly IDateTimeHelpers _dateTimeHelpers;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IRemoteActionCommandFactory _remoteActionCommandFactory;

        public PrepaidDashboardVasesItemsFactory(IDateTimeHelpers dateTimeHelpers,
            IMvxNavigationService navigationService,
            IAppRemoteConfigService remoteConfigService,
            IRemoteActionCommandFactory remoteActionCommandFactory)
        {
            _dateTimeHelpers = dateTimeHelpers;
            _navigationService = navigationService;
            _remoteConfigService = remoteConfigService;
            _remoteActionCommandFactory = remoteActionCommandFactory;
        }

        public IDashboardItem CreatePrepaidStateVasDashboardItem(string msisdn,
            PrepaidStateVas prepaidStateVas)
        {
            // A missing header passes null to TryGetDaysUntil; when that yields no result, the
            // validity text falls back to "-".
            var expiringIn = _dateTimeHelpers
                .TryGetDaysUntil(prepaidStateVas.Header?.ExpiryDate);
            var balanceItems = CreateLimitedBalanceItems(prepaidStateVas.Balances).ToList();
            // The unlimited row is appended after all the limited rows, so it is always shown
            // last.
            if (prepaidStateVas.UnlimitedBalances?.FirstOrDefault() is not null)
                balanceItems.Add(CreateUnlimitedBalanceItem(prepaidStateVas.UnlimitedBalances!));

            // The header description replaces the action's message title. The header name is
            // passed to string.Format as the body text's first argument, e.g. a body of "Plan {0}"
            // with name "Max" becomes "Plan Max". Each replacement happens only when both strings
            // are non-empty.
            var remoteActionConfig = _remoteConfigService.UnlimitedPrepaidDashboardInfo()?.LinkAction;
            if (remoteActionConfig is not null)
            {
                if (!string.IsNullOrEmpty(prepaidStateVas.Header?.Description))
                    remoteActionConfig.MessageTitle = prepaidStateVas.Header?.Description;
                if (!string.IsNullOrEmpty(remoteActionConfig.RichTextBody?.Text))
                    if (!string.IsNullOrEmpty(prepaidStateVas.Header?.Name))
                        remoteActionConfig.RichTextBody.Text
                            = string.Format(remoteActionConfig.RichTextBody.Text,
                                prepaidStateVas.Header?.Name);
            }

            // For example, 5 days gives an accented "5 " span followed by the localized day word
            // in base typography.
            return new PrepaidStateVasItemViewModel
            {
                Title = prepaidStateVas.Header?.Description ?? Wording.SERVICE,
                ValidityText = expiringIn.TryResult(out var days)
                    ? new RichTextBuilder()
                        .WithSpan($"{days} ", TextStyleType.AccentMain)
                        .WithSpanAndDifferentTypography(days.GetLocalizedDaysString(), TypographyType.TextBase, TextStyleType.AccentMain)
                        .Build()
                    : new RichText("-", TextStyleType.AccentMain),
                ValidityDescription = Wording.PAGE_DASHBOARD_VALID_CAMELCASE,
                BalanceItems = balanceItems,
                DetailsCommand = _remoteActionCommandFactory.Create(
                    remoteActionConfig,
                    "DrawerWithInformationView"),
                ExtendCommand = new MvxAsyncCommand(async () => await _navigationService
                    .Navigate<VasesDetailsTechnicalExtendViewModel, VasTechRequestData>(new VasTechRequestData
                    {
                        Msisdn = msisdn,
                        ServiceId = prepaidStateVas.Header?.ServiceId
                    }))
            };
        }

        /// <summary>
        /// A lazy iterator that yields nothing for a null list and at most one row per balance
        /// type. The rows come out in the order of the checks below, whatever their order in the
        /// input.
        /// </summary>
        private static IEnumerable<PrepaidStateVasBalancePresentationInfo> CreateLimitedBalanceItems(
            IList<PrepaidStateVasBalance>? limitedBalances)
        {
            if (limitedBalances is null)
                yield break;

            if (TryCreateInternetBalanceItem(limitedBalances, out var internetBalance))
                yield return internetBalance;

            if (TryCreateRoamingInternetBalanceItem(limitedBalances, out var roamingInternetBalance))
                yield return roamingInternetBalance;

            if (TryCreateMinutesBalanceItem(limitedBalances, out var minutesBalance))
                yield return minutesBalance;

            if (TryCreateMessagesBalanceItem(limitedBalances, PrepaidStateVasBalanceType.Sms, out var smsBalance))
                yield return smsBalance;

            if (TryCreateMessagesBalanceItem(limitedBalances, PrepaidStateVasBalanceType.Mms, out var mmsBalance))
                yield return mmsBalance;
        }

        /// <summary>
        /// The data amount is converted to GB from its own unit and formatted with
        /// Wording.GB_FORMAT. When the balance has a Limit, further spans are added reading
        /// Wording.INCLUDING, the limit in GB, Wording.PAGE_DASHBOARD_PREPAID_INTERNET_TO and
        /// Wording.EU.
        /// </summary>
        internal static bool TryCreateInternetBalanceItem(IEnumerable<PrepaidStateVasBalance> limitedBalances,
            out PrepaidStateVasBalancePresentationInfo result)
        {
            var internetBalance = limitedBalances.FirstOrDefault(balance =>
                balance.Type == PrepaidStateVasBalanceType.Data);
            if (internetBalance is null)
            {
                result = null!;
                return false;
            }

            var internetBalanceValue = internetBalance.Value.Amount.GetPrettyGBSizeByStartUnit(internetBalance.Value.Unit)
                .ToString(Wording.GB_FORMAT);
            var internetValueFormatted = new RichTextBuilder()
                .WithSpan(internetBalanceValue, TextStyleType.AccentMain)
                .WithSpanAndDifferentTypography(" " + Wording.GB, TypographyType.TextSM, TextStyleType.AccentMain);

            if (internetBalance.Limit is not null)
            {
                var internetBalanceLimit = internetBalance.Limit.Amount.GetPrettyGBSizeByStartUnit(internetBalance.Limit.Unit)
                    .ToString(Wording.GB_FORMAT);
                // The joining words use extra-small typography without the accent style, while the
                // limit and Wording.EU stay accented.
                internetValueFormatted.WithSpanAndDifferentTypography(" " + Wording.INCLUDING + " ", TypographyType.TextXS)
                    .WithSpanAndDifferentTypography(internetBalanceLimit + " " + Wording.GB + " ", TypographyType.TextSM, TextStyleType.AccentMain)
                    .WithSpanAndDifferentTypography(Wording.PAGE_DASHBOARD_PREPAID_INTERNET_TO + " ", TypographyType.TextXS)
                    .WithSpanAndDifferentTypography(Wording.EU, TypographyType.TextSM, TextStyleType.AccentMain);
            }

            result = new PrepaidStateVasBalancePresentationInfo
            {
                Title = GetWordingForBalanceType(internetBalance.Type),
                Description = new RichText(Wording.REMAINING),
                ValueFormatted = internetValueFormatted.Build()
            };
            return true;
        }

        /// <summary>
        /// Same GB formatting as the data row, but roaming has no limit suffix.
        /// </summary>
        internal static bool TryCreateRoamingInternetBalanceItem(IEnumerable<PrepaidStateVasBalance> limitedBalances,
            out PrepaidStateVasBalancePresentationInfo result)
        {
            var prepaidStateVasBalanceRoaming = limitedBalances.FirstOrDefault(balance =>
                balance.Type == PrepaidStateVasBalanceType.DataRoaming);

            if (prepaidStateVasBalanceRoaming is not null)
            {
                var prepaidRoaming = prepaidStateVasBalanceRoaming.Value.Amount
                    .GetPrettyGBSizeByStartUnit(prepaidStateVasBalanceRoaming.Value.Unit)
                    .ToString(Wording.GB_FORMAT);
                var roamingValueFormatted = new RichTextBuilder()
                    .WithSpan(prepaidRoaming, TextStyleType.AccentMain)
                    .WithSpanAndDifferentTypography(" " + Wording.GB, TypographyType.TextSM, TextStyleType.AccentMain);

                result = new PrepaidStateVasBalancePresentationInfo
                {
                    Title = GetWordingForBalanceType(prepaidStateVasBalanceRoaming.Type),
                    Description = new RichText(Wording.REMAINING),
                    ValueFormatted = roamingValueFormatted.Build()
                };
                return true;
            }

            result = null!;
            return false;
        }

        /// <summary>
        /// The voice amount is rendered entirely by GetPrettySecToMinRichText, with no extra spans.
        /// </summary>
        internal static bool TryCreateMinutesBalanceItem(IEnumerable<PrepaidStateVasBalance> limitedBalances,
            out PrepaidStateVasBalancePresentationInfo result)
        {
            var minutesBalance = limitedBalances.FirstOrDefault(balance =>
                balance.Type == PrepaidStateVasBalanceType.Voice);
            if (minutesBalance is null)
            {
                result = null!;
                return false;
            }

            result = new PrepaidStateVasBalancePresentationInfo
            {
                Title = GetWordingForBalanceType(minutesBalance.Type),
                Description = new RichText(Wording.REMAINING),
                ValueFormatted = minutesBalance.Value.Amount.GetPrettySecToMinRichText().Build()
            };
            return true;
        }

        /// <summary>
        /// Shared by the SMS and MMS rows through balanceType. The raw amount is followed by a
        /// space and the unit string from the API, e.g. 50 and "SMS" give "50 SMS" with the unit in
        /// smaller typography.
        /// </summary>
        internal static bool TryCreateMessagesBalanceItem(
            IEnumerable<PrepaidStateVasBalance> limitedBalances,
            PrepaidStateVasBalanceType balanceType, out PrepaidStateVasBalancePresentationInfo result)
        {
            var messagesBalance = limitedBalances.FirstOrDefault(balance =>
                balance.Type == balanceType);
            if (messagesBalance is null)
            {
                result = null!;
                return false;
            }

            var messagesBalanceValue = messagesBalance.Value.Amount.ToString();
            var messagesBalanceType = messagesBalance.Value.Unit;
            var messagesValueFormatted = new RichTextBuilder()
                .WithSpan($"{messagesBalanceValue}", TextStyleType.AccentMain)
                .WithSpan(" ")
                .WithSpanAndDifferentTypography(messagesBalanceType, TypographyType.TextSM, TextStyleType.AccentMain)
                .Build();

            result = new PrepaidStateVasBalancePresentationInfo
            {
                Title = GetWordingForBalanceType(messagesBalance.Type),
                Description = new RichText(Wording.REMAINING),
                ValueFormatted = messagesValueFormatted
            };
            return true;
        }

        /// <summary>
        /// A single row covers all unlimited types. Its title joins their wordings in input order,
        /// and Unknown contributes an empty name. The row has no ValueFormatted; the unlimited text
        /// with its trailing icon goes into Description instead.
        /// </summary>
        private static PrepaidStateVasBalancePresentationInfo CreateUnlimitedBalanceItem(
            IEnumerable<PrepaidStateVasBalanceType> unlimitedTypes)
        {
            var title = string.Join(BALANCE_NAME_STRING_SEPARATOR,
                unlimitedTypes.Select(GetWordingForBalanceType));

            return new PrepaidStateVasBalancePresentationInfo
            {
                Title = title,
                Description = new RichTextBuilder()
                    .WithSpan(Wording.PAGE_PRODUCT_DASHBOARD_UNLIMITED_BUCKET_TEXT, TextStyleType.AccentMain)
                    .WithSpanAndTrailingIcon(" ", IconType.Unlimited, TextStyleType.AccentGrey)
                    .Build()
            };
        }

        /// <summary>
        /// Any enum value not listed here throws, so a new balance type from the API fails the
        /// whole card until it is added. Unknown maps to an empty title.
        /// </summary>
        private static string GetWordingForBalanceType(PrepaidStateVasBalanceType type)
        {
            // These wordings serve as titles for both the limited rows and the combined unlimited
            // row.
            return type switch
            {
                PrepaidStateVasBalanceType.Data => Wording.INTERNET,
                PrepaidStateVasBalanceType.DataRoaming => Wording.INTERNET_IN_ROAMING,
                PrepaidStateVasBalanceType.Voice => Wording.MINUTES_CAMELCASE,
                PrepaidStateVasBalanceType.Sms => Wording.SMS_PLURAL,
                PrepaidStateVasBalanceType.Mms => Wording.MMS_PLURAL,
                PrepaidStateVasBalanceType.Unknown => string.Empty,
                _ => throw new ArgumentOutOfRangeException(nameof(type), type, null)
            };
        }
    }
}
