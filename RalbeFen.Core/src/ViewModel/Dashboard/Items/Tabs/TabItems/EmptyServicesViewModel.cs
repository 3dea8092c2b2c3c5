/*
 * Builds the placeholder shown when a dashboard tab has no services. Prepare stores the tab type
 * and then picks a localized title and description for it. The description also depends on whether
 * the quick login service reports a registered full-login account. Both texts stay null until
 * Prepare has run.
 */
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class EmptyServicesViewModel : BaseChildViewModel<DashboardTabType>, ITabItemViewModel
    {
        private readonly IQuickLoginService _quickLoginService;

        public string EmptyContentTitle { get; private set; }
        public string EmptyContentDescription { get; private set; }
        public DashboardTabType Type { get; private set; }

        public EmptyServicesViewModel(IQuickLoginService quickLoginService)
        {
            _quickLoginService = quickLoginService;
        }

        public override void Prepare(DashboardTabType type)
        {
            // Type is assigned first because both wording helpers switch on it.
            Type = type;
            EmptyContentTitle = GetTitleWording();
            EmptyContentDescription = GetDescriptionWording(_quickLoginService.HasRegisteredFullLoginAccount());
        }

        private string GetTitleWording()
        {
            // Only the internet, SMS/MMS and minutes tabs have a title; any other tab type gets an
            // empty string.
            return Type switch
            {
                DashboardTabType.InternetMobile => Wording.PAGE_QUICK_DASHBOARD_EMPTY_STATE_INTERNET_TITLE,
                DashboardTabType.SmsMms => Wording.PAGE_QUICK_DASHBOARD_EMPTY_STATE_SMS_TITLE,
                DashboardTabType.Minutes => Wording.PAGE_QUICK_DASHBOARD_EMPTY_STATE_MINUTES_TITLE,
                _ => string.Empty,
            };
        }

        private string GetDescriptionWording(bool showLogInWording)
        {
            // When the flag is true, for example on a Minutes tab, this returns the plain minutes
            // description; when it is false, it returns the minutes text for users without an
            // account. Unlisted tab types give an empty string.
            return Type switch
            {
                DashboardTabType.InternetMobile => showLogInWording ? Wording.PAGE_QUICK_DASHBOARD_EMPTY_STATE_INTERNET_DESCRIPTION : Wording.PAGE_QUICK_DASHBOARD_EMPTY_STATE_INTERNET_WITHOUT_ACCOUNT_DESCRIPTION,
                DashboardTabType.SmsMms => showLogInWording ? Wording.PAGE_QUICK_DASHBOARD_EMPTY_STATE_SMS_DESCRIPTION : Wording.PAGE_QUICK_DASHBOARD_EMPTY_STATE_SMS_WITHOUT_ACCOUNT_DESCRIPTION,
                DashboardTabType.Minutes => showLogInWording ? Wording.PAGE_QUICK_DASHBOARD_EMPTY_STATE_MINUTES_DESCRIPTION : Wording.PAGE_QUICK_DASHBOARD_EMPTY_STATE_MINUTES_WITHOUT_ACCOUNT_DESCRIPTION,
                _ => string.Empty,
            };
        }
    }
}
