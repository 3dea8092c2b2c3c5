/*
 * Dashboard card that invites a quick-login user to go to a full login or registration. It shows
 * bonus texts from remote config when they are present and fixed wordings otherwise. Prepare
 * builds the command, fills ButtonText and the two description parts, and records an analytics
 * event saying whether bonus text was used. Two messenger subscriptions made in the constructor
 * rerun Prepare, and ViewDestroy removes them. Prepare(string) only stores the analytics view
 * name, which the command and the email loading read later.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.RemoteConfig;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections.Items
{
    public class GoFullLoginWithBonusViewModel : BaseChildViewModel<string>, IDashboardItem
    {
        private readonly IQuickLoginFactory _quickLoginFactory;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// These tokens are kept as fields so that ViewDestroy can hand them to
        /// UnsubscribeIfViewFinishing.
        /// </summary>
        private readonly MvxSubscriptionToken _refreshToken;
        private readonly MvxSubscriptionToken _refreshAuthInfoToken;

        public override string AnalyticsViewName { get; set; }

        public IMvxAsyncCommand FullLoginCommand { get; private set; }

        private string _buttonText;
        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        private string _descriptionTextFirstPart;
        public string DescriptionTextFirstPart
        {
            get => _descriptionTextFirstPart;
            set => SetProperty(ref _descriptionTextFirstPart, value);
        }

        private string _descriptionTextSecondPart;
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
            // The handler runs on a thread-pool thread. Only a RefreshMessage whose target type
            // equals this exact runtime type triggers Prepare, so a message aimed at a base or
            // derived type is ignored.
            _refreshToken = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(
                message =>
                {
                    if (message.ViewModelToRefreshType == GetType())
                    {
                        Prepare();
                    }
                });
            // The message content is ignored. Every RefreshAuthInfoMessage first awaits the email
            // load with the current AnalyticsViewName, and only then re-prepares the texts.
            _refreshAuthInfoToken = _messenger.SubscribeOnThreadPoolThread<RefreshAuthInfoMessage>(
                async _ =>
                {
                    // Save email in case of register form submission
                    await quickLoginService.LoadAndSaveUserEmailIfMissing(AnalyticsViewName, this);
                    Prepare();
                });
        }

        public override void Prepare(string parentAnalyticsViewName)
        {
            AnalyticsViewName = parentAnalyticsViewName;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _refreshToken);
            _messenger.UnsubscribeIfViewFinishing<RefreshAuthInfoMessage>(viewFinishing, _refreshAuthInfoToken);

            base.ViewDestroy(viewFinishing);
        }

        public override void Prepare()
        {
            // Each call replaces FullLoginCommand, so a refresh from either subscription also
            // rebuilds the command.
            InitializeCommands();

            var isModelizedTextsAvailable = SetWordingsWithBonusIfAvailable();

            if (isModelizedTextsAvailable)
            {
                // Bonus texts were found, so the event is tracked with withBonus set to yes and
                // the defaults are skipped rather than overwriting them.
                TrackAnalytics(true);
                return;
            }

            // Track analytics if modelized texts are not found
            TrackAnalytics(false);

            // Set default wordings when there is no modelized text
            SetDefaultWordings();
        }

        /// <summary>
        /// Sets text with bonus if available
        /// </summary>
        /// <returns>returns the status of base text exist</returns>
        private bool SetWordingsWithBonusIfAvailable()
        {
            // Either remote config entry may be null; the null-conditional accesses then pass null
            // titles and descriptions to the factory.
            TextInfo? textInfoLogIn = RemoteConfigService.LocalizedLogInBonusInfo();
            TextInfo? textInfoSignIn = RemoteConfigService.LocalizedSignUpBonusInfo();

            // Every GetSuitableFullLoginItem call gets the log-in value first and the registration
            // value second, and its result is used directly as the text.
            DescriptionTextFirstPart = _quickLoginFactory.GetSuitableFullLoginItem(textInfoLogIn?.Title,
                textInfoSignIn?.Title);

            DescriptionTextSecondPart = _quickLoginFactory.GetSuitableFullLoginItem(textInfoLogIn?.Description,
                textInfoSignIn?.Description);

            // The button text comes from fixed wordings even when bonus texts exist.
            ButtonText = _quickLoginFactory.GetSuitableFullLoginItem(
                Wording.PAGE_QUICK_PRODUCT_DASHBOARD_LOG_IN_BUTTON_TEXT,
                Wording.PAGE_QUICK_PRODUCT_DASHBOARD_REGISTRATION_BUTTON_TEXT);

            // This is true when either part has visible text. For example, a whitespace-only first
            // part with a non-empty second part counts as bonus text, and both parts stay as they
            // were set.
            return !string.IsNullOrWhiteSpace(DescriptionTextFirstPart) || !string.IsNullOrWhiteSpace(DescriptionTextSecondPart);
        }

        /// <summary>
        /// Sets default wordings
        /// </summary>
        private void SetDefaultWordings()
        {
            // Overwrites all three texts, including the button text that
            // SetWordingsWithBonusIfAvailable already set from the same two wordings.
            ButtonText = _quickLoginFactory.GetSuitableFullLoginItem(
                Wording.PAGE_QUICK_PRODUCT_DASHBOARD_LOG_IN_BUTTON_TEXT,
                Wording.PAGE_QUICK_PRODUCT_DASHBOARD_REGISTRATION_BUTTON_TEXT);

            DescriptionTextFirstPart = _quickLoginFactory.GetSuitableFullLoginItem(
                Wording.PAGE_QUICK_PRODUCT_DASHBOARD_GO_FULL_LOGIN_CARD_TITLE,
                Wording.PAGE_QUICK_PRODUCT_DASHBOARD_GO_REGISTER_CARD_TITLE);

            DescriptionTextSecondPart = _quickLoginFactory.GetSuitableFullLoginItem(
                Wording.PAGE_QUICK_PRODUCT_DASHBOARD_GO_FULL_LOGIN_CARD_DESCRIPTION,
                Wording.PAGE_QUICK_PRODUCT_DASHBOARD_GO_REGISTER_CARD_DESCRIPTION);
        }

        private void InitializeCommands()
        {
            FullLoginCommand = new MvxAsyncCommand(async () =>
            {
                // The concrete login command is chosen when the command runs, using the
                // AnalyticsViewName at that moment and not the one from when Prepare ran.
                var command =
                    _quickLoginFactory.GetSuitableFullLoginCommand(AnalyticsViewName);

                await command.ExecuteAsync();
            });
        }

        private void TrackAnalytics(bool withBonus)
        {
            // The type value is chosen by the same factory method as the texts, so the event
            // reports login or registration in line with the flow the card offered.
            AnalyticsService.TrackInfo("goToFullLoginItemInfo",
                new Dictionary<string, string>
                {
                    {
                        "type", _quickLoginFactory.GetSuitableFullLoginItem(
                            "login",
                            "registration")
                    },
                    { "withBonus", withBonus ? "yes" : "no" },
                });
        }
    }
}
