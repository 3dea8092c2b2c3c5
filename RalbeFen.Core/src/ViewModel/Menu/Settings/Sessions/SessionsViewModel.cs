/*
 * Lists the user's active sessions and gives each session row a command that starts logout for
 * that session's device. Items load in Initialize through the base error handler. A
 * RefreshSessionMessage from the messenger reruns Initialize on a thread-pool thread, which
 * fetches the sessions again and replaces the whole list. The subscription is made in the
 * constructor and handed back to the messenger in ViewDestroy.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Settings.Sessions;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Services.Sessions;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Sessions
{
    public class SessionsViewModel : BaseViewModel
    {
        public override string AnalyticsViewName { get; set; } = "SessionsView";

        private readonly IUserService _userService;
        private readonly ISessionsService _sessionsService;
        private readonly IMvxMessenger _messenger;

        /// <summary>
        /// MvvmCross messenger subscriptions are weakly held and last only while their token is
        /// referenced, so this field keeps the refresh subscription alive.
        /// </summary>
        private MvxSubscriptionToken _token;

        private MvxObservableCollection<ISettingsItem> _sessionsItems = new MvxObservableCollection<ISettingsItem>();
        public MvxObservableCollection<ISettingsItem> SessionsItems
        {
            get => _sessionsItems;
            set => SetProperty(ref _sessionsItems, value);
        }

        public SessionsViewModel(IUserService userService, ISessionsService sessionsService, IMvxMessenger messenger)
        {
            _userService = userService;
            _sessionsService = sessionsService;
            _messenger = messenger;

            _token = _messenger.SubscribeOnThreadPoolThread<RefreshSessionMessage>(async (_) =>
            {
                await Initialize();
            });

            Title = Wording.PAGE_SESSIONS_SETTINGS_TITLE;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Hands the token and the finishing flag to the extension, which uses viewFinishing to
            // decide whether to drop the subscription.
            _messenger.UnsubscribeIfViewFinishing<RefreshSessionMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        public override Task Initialize()
        {
            return HandleFuncAndErrors(
                LoadSessions,
                () =>
                {
                    IsProgressVisible = false;
                });
        }

        private async Task LoadSessions()
        {
            IsProgressVisible = true;
            var sessionItems = await _sessionsService.GetActiveSessions(this);

            // Only SessionItem entries get a command. Any other ISettingsItem kinds in the result
            // are filtered out before the cast in the foreach.
            foreach (SessionItem activeSession in sessionItems.Where(item => item is SessionItem))
            {
                activeSession.LogoutCommand = PrepareCommand(activeSession.Id, activeSession.PhoneModel);
            }

            // Reports how many entries are sessions. For example, a result of one non-session item
            // and two sessions gives quantity "2".
            AnalyticsService.TrackInfo("activeSessions", new System.Collections.Generic.Dictionary<string, string>
            {
                {"screenName", AnalyticsViewName },
                {"quantity", sessionItems.Count(a => a is SessionItem).ToString() }
            });

            SessionsItems = new MvxObservableCollection<ISettingsItem>(sessionItems);
        }

        private IMvxAsyncCommand PrepareCommand(string activeSessionId, string phoneModel)
        {
            return new MvxAsyncCommand(async () =>
            {
                // Runs on tap, not when the command is built, so the list of users reflects the
                // state at that moment. The result goes to LogoutViewModel as navigation
                // arguments.
                var usersToLogout = await _userService.GetUsersToLogout(activeSessionId, phoneModel);
                var doLogoutMessage = new DoLogoutMessage(this, new UsersToLogoutArgs(usersToLogout.ToList()));
                await NavigationService.Navigate<LogoutViewModel, UsersToLogoutArgs>(doLogoutMessage.UsersToLogoutArgs);
            });
        }
    }
}
