/*
 * Drives the dashboard header item that invites a quick-login user to a full login or to
 * registration. Prepare picks each text through the quick-login factory, which chooses between a
 * login variant and a registration variant. Remote-config bonus texts are tried first, the fixed
 * wordings are the fallback, and one analytics event records which path was taken. A thread-pool
 * subscription to RefreshMessage reruns Prepare when the message names this exact type.
 * ViewDestroy drops that subscription once the view is finishing.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Extensions;
using RalbeFen.Core.Model.RemoteConfig;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Utils.Messages;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin
{
    public class GoFullLoginWithBonusViewModel : BaseViewModel, IDashboardHeaderItem
    {
        private readonly IQuickLoginFactory _quickLoginFactory;
        private readonly IMvxMessenger _messenger;
        private readonly IQuickLoginService _quickLoginService;
        /// <summary>
        /// Kept so ViewDestroy can unsubscribe; it is set to null once that is done.
        /// </summary>
        private MvxSubscriptionToken _refreshToken;
        private string _buttonText;
        private string _descriptionTextFirstPart;
        private string _descriptionTextSecondPart;
        private bool _showLoginIcon;

        public override string AnalyticsViewName => "QuickDashboardView";

        public IMvxAsyncCommand FullLoginCommand { get; private set; }

        public bool ShowLoginIcon
        {
            get => _showLoginIcon;
            set => SetProperty(ref _showLoginIcon, value);
        }

        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        public string DescriptionTextFirstPart
        {
            get => _descriptionTextFirstPart;
            set => SetProperty(ref _descriptionTextFirstPart, value);
        }

        public string DescriptionTextSecondPart
        {
            get => _descriptionTextSecondPart;
            set => SetProperty(ref _descriptionTextSecondPart, value);
        }

        public GoFullLoginWithBonusViewModel(IQuickLoginFactory quickLoginFactory,
            IMvxMessenger mvxMessenger,
            IQuickLoginService quickLoginService)
        {
            _quickLoginFactory = quickLoginFactory;
            _messenger = mvxMessenger;
            _quickLoginService = quickLoginService;

            // Subscribed in the constructor, so a refresh can arrive before or after the first
            // Prepare; the handler calls Prepare on a thread-pool thread.
            _refreshToken = _messenger
                .SubscribeOnThreadPoolThread<RefreshMessage>(message =>
                {
                    // base.GetType() still returns the runtime type, so only a message naming this
                    // exact class matches; a base type or subclass does not.
                    if (message.ViewModelToRefreshType == base.GetType())
                    {
                        Prepare();
                    }
                });
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Only a finishing view unsubscribes; a view destroyed without finishing keeps
            // receiving refreshes.
            if (viewFinishing && _refreshToken != null)
            {
                _messenger.Unsubscribe<RefreshMessage>(_refreshToken);
                _refreshToken = null;
            }

            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// Commands are rebuilt on every call, including each refresh. The bonus texts are written
        /// first, and if both description parts are blank, SetDefaultWordings overwrites all three
        /// texts.
        /// </summary>
        public override void Prepare()
        {
            ShowLoginIcon = _quickLoginService.HasRegisteredFullLoginAccount();
            InitializeCommands();

            if (SetWordingsWithBonusIfAvailable())
            {
                TrackAnalytics(true);
                return;
            }

            TrackAnalytics(false);
            SetDefaultWordings();
        }

        /// <summary>
        /// Writes the bonus texts into the properties even when they are blank. It reports a bonus
        /// if either description part has visible text; for example, a blank title with a non-blank
        /// description still counts.
        /// </summary>
        private bool SetWordingsWithBonusIfAvailable()
        {
            TextInfo logInTextInfo = RemoteConfigService.LocalizedLogInBonusInfo();
            TextInfo signUpTextInfo = RemoteConfigService.LocalizedSignUpBonusInfo();

            DescriptionTextFirstPart = _quickLoginFactory.GetSuitableFullLoginItem(logInTextInfo.Title, signUpTextInfo.Title);
            DescriptionTextSecondPart = _quickLoginFactory.GetSuitableFullLoginItem(logInTextInfo.Description, signUpTextInfo.Description);
            // The button text is the same factory choice as in SetDefaultWordings, so it is
            // identical on both paths.
            ButtonText = _quickLoginFactory.GetSuitableFullLoginItem(Wording.PAGE_QUICK_DASHBOARD_LOG_IN_BUTTON_TEXT, Wording.PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT);

            return !string.IsNullOrWhiteSpace(DescriptionTextFirstPart) || !string.IsNullOrWhiteSpace(DescriptionTextSecondPart);
        }

        private void SetDefaultWordings()
        {
            ButtonText = _quickLoginFactory.GetSuitableFullLoginItem(Wording.PAGE_QUICK_DASHBOARD_LOG_IN_BUTTON_TEXT, Wording.PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT);
            DescriptionTextFirstPart = _quickLoginFactory.GetSuitableFullLoginItem(Wording.PAGE_QUICK_DASHBOARD_FULL_LOGIN_FIRST_PART, Wording.PAGE_QUICK_DASHBOARD_REGISTER_TO_FULL_LOGIN_FIRST_PART);
            DescriptionTextSecondPart = _quickLoginFactory.GetSuitableFullLoginItem(Wording.PAGE_QUICK_DASHBOARD_FULL_LOGIN_SECOND_PART, Wording.PAGE_QUICK_DASHBOARD_REGISTER_TO_FULL_LOGIN_SECOND_PART);
        }

        private void InitializeCommands()
        {
            // The factory is asked for the full-login command each time the command executes, so
            // that choice is made at tap time rather than when Prepare ran.
            FullLoginCommand = new MvxAsyncCommand(async () =>
            {
                await _quickLoginFactory.GetSuitableFullLoginCommand(AnalyticsViewName).ExecuteAsync();
            });
        }

        private void TrackAnalytics(bool withBonus)
        {
            // "type" becomes "login" or "registration" through the same factory choice used for
            // the texts, and "withBonus" becomes "yes" or "no".
            AnalyticsService.TrackInfo("goToFullLoginItemInfo",
                new Dictionary<string, string>
                {
                    ["type"] = _quickLoginFactory.GetSuitableFullLoginItem("login", "registration"),
                    ["withBonus"] = withBonus ? "yes" : "no"
                });
        }
    }
}
