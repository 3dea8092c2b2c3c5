/*
 * Prepaid main dashboard built on the sectioned dashboard. It initializes its navigation bar
 * before the base load and forwards lifecycle calls to its sections. On its first appearance it
 * subscribes once to RefreshMessage. When a refresh targets this type, it re-reads the prepaid
 * status with the cache bypassed and then reruns Initialize, which starts a fresh dashboard load.
 * StartInitialization does nothing and completes at once.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Interfaces;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Dashboard
{
    public abstract class BasePrepaidDashboardViewModel : BaseSectionedDashboardViewModel, IManualInitializationViewModel, IMainDashboardViewModel
    {
        private readonly IMvxMessenger _messenger;
        private readonly IDashboardNavigationBarViewModel _navigationBarViewModel;
        private MvxSubscriptionToken _token;

        public BasePrepaidDashboardViewModel(
            ITaskAdapter taskAdapter,
            IMvxMessenger messenger,
            IDashboardNavigationBarViewModel dashboardNavigationBarViewModel,
            IBreakingNewsService breakingNewsService,
            IGiftOfferService giftOfferService,
            IGiftOfferCommandFactory giftOfferCommandFactory) : base(taskAdapter, breakingNewsService, giftOfferService, giftOfferCommandFactory)
        {
            _messenger = messenger;
            NavigationBarViewModel = dashboardNavigationBarViewModel;
        }

        public IDashboardNavigationBarViewModel NavigationBarViewModel
        {
            get => _navigationBarViewModel;
            protected init => SetProperty(ref _navigationBarViewModel, value);
        }

        public override string AnalyticsViewName { get; set; } = "PrepaidDashboardView";

        public Task StartInitialization()
        {
            return Task.FromResult(true);
        }

        public override void Prepare()
        {
            // Needs the navigation bar passed to the constructor, since it is dereferenced without
            // a null check.
            NavigationBarViewModel.Prepare(AnalyticsViewName);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            Sections?.ToList().ForEach(item => item.ViewAppeared());

            // Subscribing only while _token is null keeps repeated appearances from adding more
            // refresh handlers.
            if (_token == null)
            {
                _token = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(async (refreshMessage) =>
                {
                    // Matches when the requested type is this class or any base or interface of
                    // it, so a message targeting IMainDashboardViewModel also refreshes this
                    // dashboard.
                    if (refreshMessage.ViewModelToRefreshType.IsAssignableFrom(GetType()))
                    {
                        // A refresh asked for after a change reads the status from the server; the
                        // cache keeps it for the sections, which read it cache first.
                        var prepaidDetailsService = Mvx.IoCProvider.Resolve<IPrepaidDetailsService>();
                        await HandleFuncAndErrors(() => prepaidDetailsService.GetPrepaidStatus(prepaidDetailsService.GetActivePrepaidMsisdn(), DataStrategy.NoCache, this));
                        // Replaces DashboardInitializeTask with a new background load, once the
                        // status has been reloaded.
                        await Initialize();
                    }
                });
            }
        }

        public override void ViewDisappeared()
        {
            // Sections are told before the base, which is the reverse of the order used in
            // ViewAppeared.
            Sections?.ToList().ForEach(item => item.ViewDisappeared());
            base.ViewDisappeared();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            if (viewFinishing)
            {
                // Section change subscriptions are dropped only when the view is finishing, but
                // the sections still receive ViewDestroy either way.
                UnsubscribeFromSectionsChanges();
            }
            Sections?.ToList().ForEach(item => item.ViewDestroy(viewFinishing));
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        protected override async Task TryInitializeDashboard()
        {
            // Runs inside the base error handling, so a navigation bar failure stops the load and
            // sets ErrorMessage.
            await NavigationBarViewModel.Initialize();
            await base.TryInitializeDashboard();
        }
    }
}
