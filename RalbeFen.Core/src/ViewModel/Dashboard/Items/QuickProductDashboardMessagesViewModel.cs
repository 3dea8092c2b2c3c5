/*
 * The same message banner as the dashboard one, differing only in the analytics screen name that
 * super-ghost events report as screenName. Refresh filtering compares the runtime type, so a
 * refresh must name this subclass to clear this banner.
 */
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.RemoteAction;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class QuickProductDashboardMessagesViewModel : ProductDashboardMessagesViewModel
    {
        public override string AnalyticsViewName { get; set; } = "QuickDashboardView";

        public QuickProductDashboardMessagesViewModel(INotificationService notificationService,
                                                      IMvxMessenger messenger,
                                                      IDeeplinkService deeplinkService,
                                                      ISuperGhostService superGhostService)
            : base(notificationService, messenger, deeplinkService, superGhostService)
        {
        }
    }
}
