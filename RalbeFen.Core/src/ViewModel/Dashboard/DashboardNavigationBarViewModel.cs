/*
 * Backs the dashboard's navigation bar: the user short name, the billing account count, the
 * welcome title and an unread message badge, plus commands to switch account context and open
 * messages. Prepare receives the parent view's analytics name, so button taps are tracked under
 * that view. Initialize fills the values from the dashboard and notification services. After that,
 * the message badge follows CounterNotificationChangeMessage broadcasts received while the view is
 * alive.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.Messages;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Dashboard;

public class DashboardNavigationBarViewModel : BaseChildViewModel<string>, IDashboardNavigationBarViewModel
{
    private readonly IDashboardService _dashboardService;
    private readonly IMvxMessenger _messenger;
    private readonly INotificationService _notificationService;
    
    private string _userShortName;
    private int _accountsCounter;
    private int _messageCounter;

    private MvxSubscriptionToken _token;

    public IMvxCommand ChangeContextCommand { get; private set; }

    public string UserShortName
    {
        get => _userShortName;
        set => SetProperty(ref _userShortName, value);
    }

    public int AccountsCounter
    {
        get => _accountsCounter;
        private set => SetProperty(ref _accountsCounter, value);
    }

    public int MessageCounter
    {
        get => _messageCounter;
        private set => SetProperty(ref _messageCounter, value);
    }

    public IMvxAsyncCommand MessagesCommand { get; private set; }

    public DashboardNavigationBarViewModel(
        IDashboardService dashboardService,
        IMvxMessenger messenger,
        INotificationService notificationService)
    {
        _dashboardService = dashboardService;
        _messenger = messenger;
        _notificationService = notificationService;

        InitializeCommands();
    }
    
    public override async Task Initialize()
    {
        UserShortName = _dashboardService.GetUserShortName();
        AccountsCounter = _dashboardService.GetBillingAccountsCount();
        Title = _dashboardService.GetUserWelcomeTitle();
        
        // Only the message count is awaited; the other values are read synchronously from the
        // dashboard service.
        MessageCounter = await _notificationService.GetUnreadMessages();
    }
    
    public override void Prepare(string parentAnalyticsViewName) => AnalyticsViewName = parentAnalyticsViewName;
    
    public override void ViewAppeared()
    {
        base.ViewAppeared();

        // The null check stops repeated appearances from adding more subscriptions. The token is
        // kept so that ViewDestroy can release it.
        if (_token is null)
        {
            _token = _messenger.SubscribeOnThreadPoolThread<CounterNotificationChangeMessage>(counterItem =>
            {
                // The counter value is taken straight from the message and replaces whatever
                // Initialize loaded.
                MessageCounter = counterItem.NotificationCounter;
            });
        }
    }

    public override void ViewDestroy(bool viewFinishing = true)
    {
        // The extension decides from viewFinishing whether the subscription is actually released.
        _messenger.UnsubscribeIfViewFinishing<CounterNotificationChangeMessage>(viewFinishing, _token);
        base.ViewDestroy(viewFinishing);
    }

    private void InitializeCommands()
    {
        ChangeContextCommand = new MvxCommand(() =>
        {
            AnalyticsService.TrackButtonClick("changeAccount", AnalyticsViewName);

            // Records the tap under the parent view's analytics name, then opens account selection
            // with ALL_ACCOUNT as the context type.
            NavigationService.Navigate<ChangeAccountViewModel, AccountContextTypeArgs>(new AccountContextTypeArgs(AccountContextType.ALL_ACCOUNT));
        });

        MessagesCommand = new MvxAsyncCommand(() => NavigationService.Navigate<MessagesViewModel>());
    }
}
