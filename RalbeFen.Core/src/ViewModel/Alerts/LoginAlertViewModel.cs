/*
 * Drives a two-button login alert whose texts, icon, close-button visibility and analytics names
 * come from LoginAlertArgs. The constructor installs default commands that track the click and
 * close the alert with an AlertResult stating whether the first button was chosen. Prepare then
 * copies the arguments and replaces the first or second button command whenever the caller
 * supplied an action for that button. The close command always keeps its default and reports the
 * first button as not clicked.
 */
using System;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel.Alerts.Base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public class LoginAlertViewModel : BaseTwoButtonsAlertViewModel<LoginAlertArgs>
    {
        /// <summary>
        /// Analytics names for each button, filled in Prepare; they are null until then.
        /// </summary>
        string AnalyticsFirstButton { get; set; }
        string AnalyticsSecondButton { get; set; }
        string AnalyticsCloseButton { get; set; }

        public override string AnalyticsViewName { get; set; } = "LoginAlertView";

        public LoginAlertViewModel()
        {
            InitializeCommands();
        }

        public override void Prepare(LoginAlertArgs parameter) 
        {
            // Overwrites the default view name, so clicks are tracked under the caller's page
            // name.
            AnalyticsViewName = parameter.PageAnalytics.AnalyticsViewName;
            AnalyticsFirstButton = parameter.PageAnalytics.AnalyticsFirstButton;
            AnalyticsSecondButton = parameter.PageAnalytics.AnalyticsSecondButton;
            AnalyticsCloseButton = parameter.PageAnalytics.AnalyticsCloseButton;
            Icon = parameter.Icon;
            AlertTitle = parameter.AlertTitle;
            AlertMessage = parameter.AlertMessage;
            FirstButtonText = parameter.FirstButtonText;
            SecondButtonText = parameter.SecondButtonText;
            // Both buttons are always shown, while the close button follows the arguments.
            ShowSecondButton = true;
            ShowFirstButton = true;
            ShowCloseButton = parameter.IsCloseButtonVisible;

            InitializeCommands(parameter);
        }

        void InitializeCommands(LoginAlertArgs parameter) 
        {
            // Without an action, the constructor's default command stays in place and closes the
            // alert with the matching result.
            if(parameter.FirstButtonAction != null)
            {
                FirstButtonCommand = new MvxAsyncCommand(async () =>
                {
                    AnalyticsService.TrackButtonClick(AnalyticsFirstButton, AnalyticsViewName);
                    await parameter.FirstButtonAction.Invoke();
                    // With a custom first action, the alert closes only if the arguments ask for
                    // it, and then it reports the first button as clicked.
                    if (parameter.AddCloseActionFirstButton)
                    {
                        await NavigationService.Close<AlertResult>(this, new AlertResult { IsFirstButtonClicked = true });
                    }
                });
            }
            if(parameter.SecondButtonAction != null)
            {
                // A custom second action does not close the alert by itself.
                SecondButtonCommand = new MvxAsyncCommand(async () =>
                {
                    AnalyticsService.TrackButtonClick(AnalyticsSecondButton, AnalyticsViewName);
                    await parameter.SecondButtonAction.Invoke();
                });
            }
        }

        void InitializeCommands() 
        {
            FirstButtonCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick(AnalyticsFirstButton, AnalyticsViewName);
                await NavigationService.Close<AlertResult>(this, new AlertResult { IsFirstButtonClicked = true });
            });
            SecondButtonCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick(AnalyticsSecondButton, AnalyticsViewName);
                await NavigationService.Close<AlertResult>(this, new AlertResult { IsFirstButtonClicked = false });
            });
            CloseButtonCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick(AnalyticsCloseButton, AnalyticsViewName);
                await NavigationService.Close<AlertResult>(this, new AlertResult { IsFirstButtonClicked = false });
            });
        }
    }
}
