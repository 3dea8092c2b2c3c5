/*
 * Base view model for alert screens whose arguments derive from BaseAlertArgs and whose result is
 * an AlertResult. Prepare copies the title, message, button texts and close-button visibility from
 * the arguments into bindable properties. It also builds a command for each button that has an
 * action. Each such command closes the alert with a result telling which button was pressed, and
 * only then runs the supplied action. The view-appeared analytics event reports the icon as the
 * alert type.
 */
using System.Collections.Generic;
using MvvmCross.Commands;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public abstract class BaseAlertViewModel<TArgs> : BaseViewModel<TArgs, AlertResult>
        where TArgs : BaseAlertArgs
    {
        private bool _showFirstButton;
        private bool _showSecondButton;
        private bool _showCloseButton;
        private bool _showLink;
        private string _alertTitle;
        private AlertIcon _icon;
        private string _firstButtonText;
        private RichText _alertMessage;

        public override string AnalyticsViewName { get; set; } = "AlertsView";

        public AlertIcon Icon { get => _icon; protected set => SetProperty(ref _icon, value); }
        public bool ShowFirstButton { get => _showFirstButton; protected set => SetProperty(ref _showFirstButton, value); }
        public bool ShowSecondButton { get => _showSecondButton; set => SetProperty(ref _showSecondButton, value); }
        public bool ShowCloseButton { get => _showCloseButton; protected set => SetProperty(ref _showCloseButton, value); }
        public bool ShowLink { get => _showLink; protected set => SetProperty(ref _showLink, value); }
        public string AlertTitle { get => _alertTitle; protected set => SetProperty(ref _alertTitle, value); }

        /// <summary>
        /// Null or empty text, including an empty string from the arguments, shows
        /// Wording.TRY_AGAIN instead.
        /// </summary>
        public string FirstButtonText
        {
            get => string.IsNullOrEmpty(_firstButtonText) ? Wording.TRY_AGAIN : _firstButtonText;
            protected set => SetProperty(ref _firstButtonText, value);
        }

        public RichText AlertMessage { get => _alertMessage; protected set => SetProperty(ref _alertMessage, value); }
        /// <summary>
        /// These are plain auto-properties that raise no change notification, so a value set after
        /// the view has read it is not shown.
        /// </summary>
        public string SecondButtonText { get; protected set; }
        public string LinkText { get; protected set; }
        public string UnderlinedLinkWord { get; protected set; }

        public IMvxAsyncCommand FirstButtonCommand { get; protected set; }
        public IMvxAsyncCommand SecondButtonCommand { get; protected set; }
        public IMvxAsyncCommand CloseButtonCommand { get; protected set; }
        public IMvxAsyncCommand LinkCommand { get; protected set; }

        /// <summary>
        /// Icon, the Show flags other than ShowCloseButton, the link texts and LinkCommand are not
        /// set here, so they keep their defaults unless set elsewhere.
        /// </summary>
        public override void Prepare(TArgs parameter)
        {
            Title = parameter.Title;
            AlertTitle = parameter.AlertTitle;
            AlertMessage = parameter.AlertMessage;
            FirstButtonText = parameter.FirstButtonText;
            SecondButtonText = parameter.SecondButtonText;
            ShowCloseButton = parameter.IsCloseButtonVisible;

            // Without an action the command stays null, so the button has no command to bind.
            if (parameter.FirstButtonAction != null)
            {
                FirstButtonCommand = new MvxAsyncCommand(async () =>
                {
                    // Closing is awaited first, so the action runs only after this alert has been
                    // closed with its result.
                    await NavigationService.Close(this, new AlertResult { IsFirstButtonClicked = true });
                    await parameter.FirstButtonAction();
                });
            }

            if (parameter.SecondButtonAction != null)
            {
                SecondButtonCommand = new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Close(this, new AlertResult { IsFirstButtonClicked = false });
                    await parameter.SecondButtonAction();
                });
            }
        }

        /// <summary>
        /// Icon.ToString() gives the enum member name, which is sent under "type".
        /// </summary>
        protected override void TrackViewAppearedAnalytics()
        {
            var dictionary = new Dictionary<string, string>()
            {
                { "type", Icon.ToString() },
            };

            AnalyticsService.TrackView(AnalyticsViewName, dictionary);
        }
    }
}
