/*
 * Quick-login prepaid dashboard. It is identical to the full one except for the source of its
 * sections, which come from the service's quick-dashboard method. Everything else is inherited
 * from BasePrepaidDashboardViewModel, and the constructor arguments are forwarded unchanged.
 */
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.PrepaidDashboard;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Discover.Factories;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Dashboard
{
    /// <summary>
    /// Main dashboard of a prepaid account after quick login.
    /// </summary>
    public class QuickPrepaidDashboardViewModel : BasePrepaidDashboardViewModel
    {
        private readonly IPrepaidDashboardService _prepaidDashboardService;

        public QuickPrepaidDashboardViewModel(
            IPrepaidDashboardService prepaidDashboardService,
            ITaskAdapter taskAdapter,
            IMvxMessenger messenger,
            IDashboardNavigationBarViewModel dashboardNavigationBarViewModel,
            IBreakingNewsService breakingNewsService,
            IGiftOfferService giftOfferService,
            IGiftOfferCommandFactory giftOfferCommandFactory)
            : base(taskAdapter, messenger, dashboardNavigationBarViewModel, breakingNewsService, giftOfferService, giftOfferCommandFactory)
        {
            _prepaidDashboardService = prepaidDashboardService;
        }

        /// <summary>
        /// Passes the current AnalyticsViewName, so the quick sections report under this screen's
        /// name. This is the only line where it differs from PrepaidDashboardViewModel.
        /// </summary>
        protected override IList<IDashboardSection> GetItems() => _prepaidDashboardService.GetQuickDashboardSections(AnalyticsViewName);
    }
}
