/*
 * Presents a generic alert with up to two buttons, an optional link and a close button, each of
 * which closes the alert and reports through AlertResult whether the first button was the one
 * chosen. The constructor builds the default commands, so Prepare, which runs later with the
 * navigation argument, can replace the link and close commands. A null argument yields a fixed
 * error alert instead.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Alerts.Base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public class AlertViewModel : BaseTwoButtonsAlertViewModel<AlertArgs>
    {
        public AlertViewModel()
        {
            InitializeCommands();
        }

        public override void Prepare(AlertArgs parameter)
        {
            // A null argument skips base.Prepare and all remaining setup, so only the error icon,
            // title and message are set.
            if (parameter == null)
            {
                Icon = AlertIcon.Error;
                Title = Wording.ERROR_TITLE;
                ErrorMessage = Wording.ERROR_DEFAULT_MESSAGE;
                return;
            }
            
            base.Prepare(parameter);
            Icon = parameter.Icon;
            ShowFirstButton = parameter.IsFirstButtonVisible;
            ShowSecondButton = parameter.IsSecondButtonVisible;
            LinkText = parameter.LinkText;
            UnderlinedLinkWord = parameter.UnderlinedLinkWord;
            // The link shows only when LinkText has at least one character.
            ShowLink = !string.IsNullOrEmpty(parameter.LinkText);

            AlertMessage = RichTextHelper.CreateRichTextWithBoldedText(parameter.AlertMessage, parameter.BoldedText);
            
            if (parameter.LinkAction != null)
            {
                // The alert is closed before the caller's action is awaited, so that action runs
                // after this view is gone.
                LinkCommand = new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Close(this, new AlertResult { IsFirstButtonClicked = false });
                    await parameter.LinkAction();
                });
            }

            // For a success alert the close button reuses the first-button command, so dismissing
            // reports IsFirstButtonClicked as true.
            if (Icon == AlertIcon.Success)
            {
                CloseButtonCommand = FirstButtonCommand;
            }
        }

        private void InitializeCommands()
        {
            FirstButtonCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Close(this, new AlertResult { IsFirstButtonClicked = true });
            });

            SecondButtonCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Close(this, new AlertResult { IsFirstButtonClicked = false });
            });

            CloseButtonCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Close(this, new AlertResult { IsFirstButtonClicked = false });
            });
        }
    }
}
