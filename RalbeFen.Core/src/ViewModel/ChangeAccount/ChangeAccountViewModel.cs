/*
 * Lists the accounts that the change-account service returns for the current account context and
 * lets the user switch the active billing account, open settings, add an account or log out.
 * Prepare sets the context, and Initialize starts LoadUsers in the background. LoadUsers keeps the
 * returned items in _tmpChangeAccountItems, attaches commands to each one, publishes them and then
 * checks for a deep-link target account. Selecting an account goes through
 * ResetUsersAndSetNewAsActive; on failure, ShowError deactivates all users and reloads the list.
 * Per-user logout opens the logout screen for that user and linked accounts, while logout from a
 * load error logs out through the authentication service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Authentication;
using RalbeFen.Core.Services.ChangeAccount;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Core.ViewModel.Utils;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using RalbeFen.Core.Resources;
using RalbeFen.Api.Online.Errors;
using Newtonsoft.Json;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.ChangeAccount
{
    public class ChangeAccountViewModel : BaseViewModel<AccountContextTypeArgs>
    {
        private readonly IUserService _userService;
        private readonly IChangeAccountService _changeAccountService;
        private readonly IAuthenticationService _authenticationService;
        /// <summary>
        /// Starts as NO_ACTIVE_ACCOUNT until Prepare supplies a value, and is put back to it after
        /// a switching error and in the logout fallback.
        /// </summary>
        private AccountContextType _accountContextType = AccountContextType.NO_ACTIVE_ACCOUNT;

        private MvxObservableCollection<IChangeAccountItem> _changeAccountItems = new MvxObservableCollection<IChangeAccountItem>();

        /// <summary>
        /// Kept as a plain list beside the bound collection so GetUserToLogout can search every
        /// loaded user item for representative links.
        /// </summary>
        private List<IChangeAccountItem> _tmpChangeAccountItems;
        public override string AnalyticsViewName { get; set; } = "ChangeAccountView";

        public IMvxAsyncCommand GoBackCommand { get; private set; }
        public IMvxAsyncCommand AddNewAccountCommand { get; private set; }

        public AccountContextType AccountContextType
        {
            get => _accountContextType;
            set => SetProperty(ref _accountContextType, value);
        }

        public MvxObservableCollection<IChangeAccountItem> ChangeAccountItems
        {
            get => _changeAccountItems;
            set => SetProperty(ref _changeAccountItems, value);
        }

        public MvxNotifyTask ChangeAccountInitializeTask { get; private set; }

        public ChangeAccountViewModel(IUserService userService, IChangeAccountService changeAccountService, IAuthenticationService authenticationService)
        {
            _userService = userService;
            _changeAccountService = changeAccountService;
            _authenticationService = authenticationService;

            InitCommands();
        }

        public override void Prepare(AccountContextTypeArgs parameter)
        {
            // A null argument leaves the context at its current value.
            if (parameter == null) return;
            AccountContextType = parameter.AccountContextType;
        }

        public override Task Initialize()
        {
            // LoadUsers is started but not awaited, so Initialize returns at once and the view can
            // follow loading through this task's state.
            ChangeAccountInitializeTask = MvxNotifyTask.Create(LoadUsers);
            return Task.FromResult(true);
        }

        private async Task LoadUsers()
        {
            try
            {
                // After the body, HandleFuncAndErrors receives a callback that hides progress, a
                // logout label and action, LoadUsers itself, the InvalidOperationException type
                // and a fallback message. An InvalidOperationException that still escapes is
                // caught below and shown on an error page with the same retry and logout.
                await HandleFuncAndErrors(async () =>
                    {
                        IsProgressVisible = true;
                        ErrorMessage = string.Empty;

                        _tmpChangeAccountItems = await _changeAccountService.GetAccounts(AccountContextType, this);

                        // Commands are attached before the items are published, so bound items
                        // already carry them.
                        foreach (var changeAccountItem in _tmpChangeAccountItems)
                        {
                            PrepareBillingAccountCommand(changeAccountItem);
                            PrepareUserInfoCommands(changeAccountItem);
                        }

                        // A new collection is assigned instead of refilling the old one, so
                        // SetProperty reports the change to bindings.
                        ChangeAccountItems = new MvxObservableCollection<IChangeAccountItem>(_tmpChangeAccountItems);

                        // Runs after the list is shown; if the service finds a billing account
                        // from a deep link, it is activated and the main screen opened as if the
                        // user had chosen it.
                        await ExecuteOrRememberFunction(async () =>
                        {
                            var deepLinkTargetData = await _changeAccountService.GetTargetBillingAccountFromDeeplink(this);
                            if (deepLinkTargetData != null)
                            {
                                await ResetUsersAndSetNewAsActive(deepLinkTargetData, NavigateAfterSelectedBillingAccount);
                            }
                        });
                    },
                    () => { IsProgressVisible = false; }, string.Empty, Wording.PAGE_LOGOUT_LOGOUT_BUTTON_TEXT,
                    async() => { await ExecuteOrRememberFunction(DoLogout); },
                    LoadUsers, typeof(InvalidOperationException),
                    Wording.ERROR_CAN_NOT_DOWNLOAD_NEW_DATA);
            }
            catch (InvalidOperationException invalidEx)
            {
                await ExecuteOrRememberFunction(async () =>
                {
                    await GoToErrorPage(invalidEx.Message, LoadUsers, string.Empty,
                        Wording.PAGE_LOGOUT_LOGOUT_BUTTON_TEXT,
                        async () => { await ExecuteOrRememberFunction(DoLogout); });
                });
            }
        }

        /// <summary>
        /// Logout used from the load-error page. It takes the users from GetUsersToLogout with
        /// empty arguments and the Error reason, then either opens login or resets the context and
        /// reloads the list.
        /// </summary>
        private async Task DoLogout()
        {

            IsProgressVisible = true;

            var users = await _userService.GetUsersToLogout("", "");
            var targetAfterLogout = await _authenticationService.GetTargetAfterLogout(users, RalbeFen.Core.Enums.LogoutReason.Error);

            if (targetAfterLogout == TargetAfterLogout.LoginView)
            {
                await NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false));
            }
            else
            {
                AccountContextType = AccountContextType.NO_ACTIVE_ACCOUNT;
                await LoadUsers();
            }

            IsProgressVisible = false;
        }

        private void InitCommands()
        {
            // Add-account opens login with true, while the logout fallback above passes false.
            GoBackCommand = new MvxAsyncCommand(Close);

            AddNewAccountCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("addNewAccount", AnalyticsViewName);
                await NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(true));
            });
        }

        private Task NavigateAfterSelectedBillingAccount()
        {
            return NavigationService.Navigate<MainViewModel>();
        }

        /// <summary>
        /// Switches the active billing account, then runs navigateTarget only if the switch
        /// succeeded. Without a connection, it sets only the no-network message and leaves the list
        /// unchanged. Pending requests are cancelled before the switch. Errors thrown by
        /// navigateTarget are caught here as well. ArgumentException shows its own message, while
        /// API and JSON errors are tracked and show the default message.
        /// </summary>
        private async Task ResetUsersAndSetNewAsActive(BillingAccount billingAccount, Func<Task> navigateTarget)
        {
            try
            {
                ErrorMessage = string.Empty;

                if (ConnectionService.GetNetworkState().IsConnected)
                {
                    IsProgressVisible = true;

                    ConnectionService.CancelAllRequests();

                    await _changeAccountService.ResetUsersAndSetNewAsActive(this, billingAccount);

                    await navigateTarget();
                }
                else
                {
                    ErrorMessage = Wording.ERROR_NO_NETWORK;
                }
            }
            catch (ArgumentException exception)
            {
                await ShowError(exception.Message);
            }
            catch (ApiResponseException exception)
            {
                AnalyticsService.TrackApiException(exception, AnalyticsViewName, AppSettings.FirebaseClientId);

                await ShowError(Wording.ERROR_DEFAULT_MESSAGE);
            }
            catch (JsonSerializationException exception)
            {
                AnalyticsService.TrackJsonException(exception);

                await ShowError(Wording.ERROR_DEFAULT_MESSAGE);
            }
            catch (Exception)
            {
                await ShowError(Wording.ERROR_DEFAULT_MESSAGE);
            }

            IsProgressVisible = false;
        }

        /// <summary>
        /// Falls back to a state with no active account: clears the context, deactivates all users
        /// and reloads. The message is set only after LoadUsers, because LoadUsers clears
        /// ErrorMessage when it starts.
        /// </summary>
        private async Task ShowError(string message)
        {
            AccountContextType = AccountContextType.NO_ACTIVE_ACCOUNT;
            await _userService.SetInactiveAllUsers();

            await LoadUsers();

            ErrorMessage = message;
        }

        private void PrepareBillingAccountCommand(IChangeAccountItem item)
        {
            // Only billing items get a select command, and analytics include the name only when it
            // is non-empty.
            if (item is not IChangeAccountBillingItem billingViewModel)
                return;

            billingViewModel.SelectAccountCommand = new MvxAsyncCommand(async () =>
            {
                if (!string.IsNullOrEmpty(billingViewModel.BillingAccount.Name))
                {
                    AnalyticsService.TrackButtonClick("chooseAccount", AnalyticsViewName,
                        new Dictionary<string, string>
                        {
                            {"billingAccountName", billingViewModel.BillingAccount.Name}
                        });
                }

                await ResetUsersAndSetNewAsActive(billingViewModel.BillingAccount, NavigateAfterSelectedBillingAccount);
            });
        }

        private void PrepareUserInfoCommands(IChangeAccountItem item)
        {
            if (item is not UserInfoViewModel userInfo)
                return;

            userInfo.SettingsCommand = new MvxAsyncCommand(async () =>
            {
                // Uses the user's active billing account, or else the first billing account; a
                // user with neither makes the command do nothing.
                var activeBillingAccount = userInfo.User.ActiveBillingAccount ?? userInfo.User.BillingAccounts.FirstOrDefault();

                if (activeBillingAccount == null)
                    return;

                // A user without an active account moves the context to NO_ACTIVE_ACCOUNT, unless
                // the context is ONE_ACCOUNT.
                if (userInfo.User.ActiveBillingAccount == null && AccountContextType != AccountContextType.ONE_ACCOUNT)
                {
                    AccountContextType = AccountContextType.NO_ACTIVE_ACCOUNT;
                }

                if (!string.IsNullOrEmpty(activeBillingAccount.Name))
                {
                    AnalyticsService.TrackButtonClick("goToSettings", AnalyticsViewName,
                        new Dictionary<string, string>
                        {
                            {"billingAccountName", activeBillingAccount.Name}
                        });
                }


                // After a successful switch, it awaits navigation to settings and then reloads the
                // list.
                await ResetUsersAndSetNewAsActive(activeBillingAccount, async () =>
                {
                    await NavigationService.Navigate<SettingsViewModel>();
                    await LoadUsers();
                });
            });

            userInfo.LogoutCommand = new MvxAsyncCommand(async () =>
            {
                await DoLogout(new UsersToLogoutArgs(GetUserToLogout(userInfo)));
            });
        }

        /// <summary>
        /// Opens the logout screen for the given users and reloads only when a result comes back
        /// with ShouldReloadList set; a null result skips the reload.
        /// </summary>
        private async Task DoLogout(UsersToLogoutArgs message)
        {
            AnalyticsService.TrackButtonClick("logout", AnalyticsViewName);
            var result = await NavigationService.Navigate<LogoutViewModel, UsersToLogoutArgs, LogoutResult>(message);

            if (result?.ShouldReloadList ?? false)
            {
                await LoadUsers();
            }
        }

        /// <summary>
        /// Builds the logout list with the selected user first, then linked accounts found among
        /// the loaded items. For a main user M with representatives R1 and R2, logging out M gives
        /// M, R1, R2. Logging out R1 gives R1, M, R2, with R1 excluded from M's representatives. If
        /// no main user is found, only the selected user is returned.
        /// </summary>
        private List<UserToLogoutViewModel> GetUserToLogout(UserInfoViewModel userInfo)
        {
            var users = new List<UserToLogoutViewModel>
            {
                new(userInfo.User.Id, userInfo.Email, userInfo.Name, userInfo.ShortName, "", userInfo.User.IsRepresentative)
            };

            var representatives = new List<UserInfoViewModel>();

            if (userInfo.User.HasRepresentative)
            {
                // Here a match must be listed by the selected user and also be marked as a
                // representative.
                representatives = _tmpChangeAccountItems
                    .OfType<UserInfoViewModel>()
                    .Where(accounts => userInfo.User.HasRepresentativeWithId(accounts.User.Id) && accounts.User.IsRepresentative).ToList();
            }
            else if (userInfo.User.IsRepresentative)
            {
                var mainUser = _tmpChangeAccountItems
                    .OfType<UserInfoViewModel>()
                    .FirstOrDefault(accounts => accounts.User.HasRepresentativeWithId(userInfo.User.Id));

                if (mainUser != null)
                {
                    representatives.Add(mainUser);
                    representatives.AddRange(_tmpChangeAccountItems
                        .OfType<UserInfoViewModel>()
                        .Where(accounts => mainUser.User.HasRepresentativeWithId(accounts.User.Id) && accounts.User.Id != userInfo.User.Id));
                }
            }

            users.AddRange(representatives.Select(representative => new UserToLogoutViewModel(representative.User.Id, representative.Email, representative.Name, representative.ShortName, "", representative.User.IsRepresentative)));

            return users;
        }
    }
}
