/*
 * Supplies the single info item for the login section of the quick dashboard and sends the active
 * user's identifiers to analytics. Two temporary blocks read from AppHistory are checked in order,
 * registration first and then account linking. The first block that is still running and matches
 * the checked id yields a blocked-info view model showing the local unblock time. If neither block
 * applies, a go-full-login view model is returned instead, in its prepaid variant when an MSISDN
 * is supplied. Block times are compared with TimeProvider.Current, and the fallback id comes from
 * the injected user service's active user.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.QuickLoginSections;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.QuickLoginSections.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin;
using RalbeFen.Utils;
using MvvmCross;
using GoFullLoginWithBonusViewModel = RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections.Items.GoFullLoginWithBonusViewModel;

namespace RalbeFen.Core.Services.Dashboard
{
    public class QuickDashboardService : IQuickDashboardService
    {
        private readonly IUserService _userService;
        private readonly IAnalyticsService _analyticsService;

        public QuickDashboardService(IUserService userService, IAnalyticsService analyticsService)
        {
            _userService = userService;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// Each call returns a new one-item list, and leaving the MSISDN at its empty default
        /// selects the postpaid path.
        /// </summary>
        public List<IDashboardItem> GetLoginSectionItems(string analyticsName) => new List<IDashboardItem>
        {
            GetDashboardInfoItem(analyticsName)
        };

        public List<IDashboardItem> GetPrepaidLoginSectionItems(string msisdn, string analyticsName) => new List<IDashboardItem>
        {
            GetDashboardInfoItem(analyticsName, msisdn)
        };

        public void SendAnalyticsBusinessIdAndCustomerId()
        {
            // ActiveUser and its ActiveBillingAccount must both be set before this is called,
            // because their MSISDN and customer id are read directly.
            _analyticsService.TrackBusinessIdAndCustomerId(_userService.ActiveUser.ActiveBillingAccount.Msisdn, _userService.ActiveUser.CustomerId, "quickUserInfo", "QuickDashboardView");
        }

        private IDashboardItem GetDashboardInfoItem(string analyticsViewName, string msisdn = "")
        {
            var temporarilyBlockedInfo = AppHistory.QuickRegistrationProcessBlockedInfo;

            // The registration block is checked before the link-account block, so if both are
            // active the registration message is the one shown.
            if (IsBlockedForActiveBusinessId(temporarilyBlockedInfo, msisdn))
            {
                // The stored UTC end time is converted to local time before it is formatted into
                // the description.
                return CreateRegistrationInfoViewModel(Wording.PAGE_QUICK_DASHBOARD_REGISTRATION_PROCESS_BLOCKED_TITLE,
                                                       Wording.PAGE_QUICK_DASHBOARD_REGISTRATION_PROCESS_BLOCKED_DESCRIPTION,
                                                       temporarilyBlockedInfo.BlockedUntilDateTimeUtc.ToLocalTime());
            }

            var temporarilyLinkAccountBlockedInfo = AppHistory.QuickLinkAccountBlockedInfo;

            if (IsBlockedForActiveBusinessId(temporarilyLinkAccountBlockedInfo, msisdn))
            {
                return CreateRegistrationInfoViewModel(Wording.PAGE_QUICK_DASHBOARD_LINK_ACCOUNT_BLOCKED_TITLE,
                                                       Wording.PAGE_QUICK_DASHBOARD_LINK_ACCOUNT_BLOCKED_DESCRIPTION,
                                                       temporarilyLinkAccountBlockedInfo.BlockedUntilDateTimeUtc.ToLocalTime());
            }

            // An empty or null MSISDN picks the postpaid view model, and both variants receive the
            // analytics view name as their prepare parameter.
            return string.IsNullOrEmpty(msisdn)
                       ? Mvx.IoCProvider.ConstructAndPrepareViewModel<GoFullLoginWithBonusViewModel, string>(analyticsViewName)
                       : Mvx.IoCProvider.ConstructAndPrepareViewModel<PrepaidGoFullLoginWithBonusViewModel, string>(analyticsViewName);
        }

        private bool IsBlockedForActiveBusinessId(TemporarilyBlockedInfo temporarilyBlockedInfo, string msisdn = "")
        {
            // True only when the info exists, its end time is still in the future, and it was
            // recorded for the id being checked. That id is the given MSISDN, or the active
            // product's business id when none is given; if the user or product is null, the
            // compared id is null. Example: blocked until 10:00 UTC with a matching id gives true
            // at 09:59 UTC and false at 10:00 UTC.
            return temporarilyBlockedInfo is { BlockedUntilDateTimeUtc: var blockedUntilDateTimeUtc }
                   && blockedUntilDateTimeUtc > TimeProvider.Current.UtcNow
                   && temporarilyBlockedInfo.BlockedForBusinessId == (string.IsNullOrEmpty(msisdn) ? _userService.ActiveUser?.ActiveProduct?.BusinessId : msisdn);
        }

        private static string FormatStringWithDate(string stringToFormat, DateTime dateTime)
        {
            return string.Format(stringToFormat, GetFormattedDateTime(dateTime));
        }

        /// <summary>
        /// The same formatted date is used both inside the description and as the text to bold, so
        /// the bolded span matches the inserted date exactly.
        /// </summary>
        private static string GetFormattedDateTime(DateTime dateTime)
        {
            return string.Format(Wording.TIME_WITH_DATE_IN_BRACKETS_FORMAT, dateTime);
        }

        private static QuickProductDashboardBlockedInfoViewModel CreateRegistrationInfoViewModel(string title, string descriptionToFormat, DateTime blockedUntilDateTime)
        {
            // Unlike the other view models here, this one is constructed but not prepared; Title
            // and Description are assigned directly.
            var viewModel = Mvx.IoCProvider.IoCConstruct<QuickProductDashboardBlockedInfoViewModel>();
            viewModel.Title = title;
            viewModel.Description = RichTextHelper.CreateRichTextWithBoldedText(new RichText(FormatStringWithDate(descriptionToFormat, blockedUntilDateTime)),
                                                                                GetFormattedDateTime(blockedUntilDateTime));
            return viewModel;
        }
    }
}
