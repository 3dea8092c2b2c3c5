/*
 * Confirmation screen for logging users out or ending a session. Prepare must run before
 * LogoutCommand is used. It checks the first user's ActiveSessionId and sets up either session
 * deactivation for that one user or a logout for all given users, assigning the matching text and
 * command. Both paths mark the app history as having had a full login, call the sessions service,
 * ask the authentication service where to go, and finish in GoToTarget.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Authentication;
using RalbeFen.Core.Services.Sessions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.Utils.Messages;

namespace RalbeFen.Core.ViewModel.ChangeAccount
{
    public class LogoutViewModel : BaseViewModel<UsersToLogoutArgs, LogoutResult>
    {
        public override string AnalyticsViewName { get; set; } = "LogoutView";
        
        private readonly ISessionsService _sessionsService;
        private readonly IMvxMessenger _messenger;
        private readonly IAuthenticationService _authenticationService;
        
        private const string USER_NULL_MESSAGE = "User to logout can't be null!";

        private string _sessionId;
        private string _logoutInformation;
        private MvxObservableCollection<UserToLogoutViewModel> _usersToLogout;

        public MvxObservableCollection<UserToLogoutViewModel> UsersToLogout
        {
            get => _usersToLogout;
            set => SetProperty(ref _usersToLogout, value);
        }

        public string LogoutInformation
        {
            get => _logoutInformation;
            private set => SetProperty(ref _logoutInformation, value);
        }

        public IMvxAsyncCommand CancelCommand { get; private set; }
        public IMvxAsyncCommand LogoutCommand { get; private set; }

        public LogoutViewModel(ISessionsService sessionsService ,
            IMvxMessenger messenger,
            IAuthenticationService authenticationService)
        {
            _sessionsService = sessionsService;
            _messenger = messenger;
            _authenticationService = authenticationService;

            InitialiseCommands();
        }

        public override void Prepare(UsersToLogoutArgs parameter)
        {
            // A missing parameter and an empty user list both throw ArgumentNullException with the
            // same message.
            if (parameter == null || !parameter.Users.Any())
            {
                throw new ArgumentNullException(nameof(parameter), USER_NULL_MESSAGE);
            }

            UserToLogoutViewModel firstUser = parameter.Users.First();
            // Only the first user's session id decides the mode; the other users' session ids are
            // never read.
            _sessionId = firstUser.ActiveSessionId;

            if (!string.IsNullOrEmpty(_sessionId))
            {
                SetupLogoutForSession(parameter.Users);
            }
            else
            {
                SetupLogout(parameter.Users);
            }
        }

        private void InitialiseCommands()
        {
            // Only CancelCommand exists after construction; LogoutCommand stays null until Prepare
            // picks a mode.
            CancelCommand = new MvxAsyncCommand(Close);
        }

        private async Task DoLogout()
        {
            SetIsWheneverLoggedIn();
            // A lone representative is logged out by their own id; otherwise the first
            // non-representative user's id is used. For example, [representative A] gives A, and
            // [representative A, user B] gives B.
            int userId = UsersToLogout.Count == 1 && UsersToLogout.First().IsRepresentative ? UsersToLogout.First().UserId : UsersToLogout.First(user => !user.IsRepresentative).UserId;
            await _sessionsService.DeactivateSessionByUserId(userId.ToString(), this);
            // Every listed user is passed, not just the deactivated one, when choosing the
            // destination.
            TargetAfterLogout targetAfterLogout = await _authenticationService.GetTargetAfterLogout(UsersToLogout, LogoutReason.User);
            await GoToTarget(targetAfterLogout);
        }

        private async Task DoLogoutSession(System.Collections.Generic.IEnumerable<UserToLogoutViewModel> usersToLogout)
        {
            SetIsWheneverLoggedIn();
            // BackView is the fallback when deactivation fails; on success the authentication
            // service chooses the destination instead.
            TargetAfterLogout targetAfterLogout = TargetAfterLogout.BackView;
            bool result = await _sessionsService.DeactivateSession(_sessionId, string.Empty, this);
            
            if (result)
                targetAfterLogout = await _authenticationService.GetTargetAfterLogout(usersToLogout, LogoutReason.User);
            else
            {
                // On failure, the click is tracked and a RefreshSessionMessage is published for
                // subscribers before the screen closes back.
                AnalyticsService.TrackButtonClick("logoutSession", AnalyticsViewName);
                _messenger.Publish(new RefreshSessionMessage(this));
            }
            
            await GoToTarget(targetAfterLogout);
        }
        
        private void SetupLogoutForSession(System.Collections.Generic.IList<UserToLogoutViewModel> users)
        {
            // Only the first user is displayed, but the full list reaches DoLogoutSession and
            // therefore the destination lookup.
            MvxObservableCollection<UserToLogoutViewModel> usersToLogout = new()
            {
                users.First()
            };
            UsersToLogout = usersToLogout;
            LogoutInformation = Wording.PAGE_DEACTIVATE_SESSIONS_INFO;
            LogoutCommand = new MvxAsyncCommand(async () => await DoLogoutSession(users));
        }
        
        private void SetupLogout(System.Collections.Generic.IEnumerable<UserToLogoutViewModel> users)
        {
            UsersToLogout = new MvxObservableCollection<UserToLogoutViewModel>(users);
            LogoutInformation = Wording.PAGE_LOGOUT_QUESTION;
            LogoutCommand = new MvxAsyncCommand(DoLogout);
        }

        private static void SetIsWheneverLoggedIn()
        {
            // One-way flag that is set to true before any logout and never reset here.
            if (!AppHistory.IsUserWheneverFullLoggedIn)
            {
                AppHistory.IsUserWheneverFullLoggedIn = true;
            }
        }
        
        private async Task GoToTarget(TargetAfterLogout targetAfterLogout)
        {
            // Any other target value does nothing, leaving the screen open.
            switch (targetAfterLogout)
            {
                case TargetAfterLogout.BackView:
                    // Closes with a result whose ShouldReloadList is true, handed back to the
                    // screen that opened this one.
                    await NavigationService.Close(this, new LogoutResult{ ShouldReloadList = true });
                    break;
                case TargetAfterLogout.NewChangeAccountView:
                    await NavigationService.Navigate<ChangeAccountViewModel, AccountContextTypeArgs>(new AccountContextTypeArgs(AccountContextType.NO_ACTIVE_ACCOUNT));
                    break;
                case TargetAfterLogout.LoginView:
                    await NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false, false, "", false));
                    break;
            }
        }
    }
}
