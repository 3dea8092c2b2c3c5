/*
 * Discover screen view model that, on each appearance, runs the base appear logic and tracks the
 * view in analytics. It then subscribes once to refresh messages that re-run initialization.
 */
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Discover;

public class DiscoverViewModel : BaseDiscoverViewModel
{
    private readonly IMvxMessenger _messenger;

    public override string AnalyticsViewName { get; set; } = "DiscoverView";

    public DiscoverViewModel(IDiscoverService discoverService,
        IMvxMessenger messenger,
        IUserService userService,
        IMvxIoCProvider mvxIoCProvider,
        IPlatformUtils platformUtils) : base(discoverService, messenger, userService, mvxIoCProvider, platformUtils)
    {
        _messenger = messenger;
    }

    public override void ViewAppeared()
    {
        OnViewAppeared();
        AnalyticsService.TrackView(AnalyticsViewName);
        // The token kept from the first subscription makes later appearances skip subscribing, so
        // repeated appearances never stack duplicate handlers.
        if (RefreshToken != null)
        {
            return;
        }
        
        RefreshToken = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(async refreshMessage =>
        {
            // IsAssignableFrom also accepts derived types, so a message aimed at
            // BaseDiscoverViewModel refreshes this subclass too.
            if (refreshMessage.ViewModelToRefreshType.IsAssignableFrom(GetType()))
            {
                await StartInitialization();
            }
        });
    }
}
