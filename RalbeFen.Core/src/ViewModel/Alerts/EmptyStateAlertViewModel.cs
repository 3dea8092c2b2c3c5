/*
 * Drives a generic empty-state alert whose icon, texts and optional action button all come from
 * the navigation arguments. Prepare copies the arguments into bindable properties. The close
 * command always exists. The action command is created only when an action is supplied; it runs
 * that action and then closes the alert.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public class EmptyStateAlertViewModel : BaseViewModel<EmptyStateAlertArgs>
    {
        AlertIcon _icon;
        public AlertIcon Icon
        {
            get => _icon;
            private set => SetProperty(ref _icon, value);
        }

        string _alertTitle;
        public string AlertTitle
        {
            get => _alertTitle;
            private set => SetProperty(ref _alertTitle, value);
        }

        string _buttonText;
        public string ButtonText
        {
            get => _buttonText;
            private set => SetProperty(ref _buttonText, value);
        }

        string _alertMessage;
        public string AlertMessage
        {
            get => _alertMessage;
            private set => SetProperty(ref _alertMessage, value);
        }

        public IMvxAsyncCommand ButtonCommand { get; private set; }
        /// <summary>
        /// Created in the constructor, so closing works even when Prepare received null arguments.
        /// </summary>
        public IMvxAsyncCommand CloseButtonCommand { get; }

        public override string AnalyticsViewName { get; set; } = "AlertsView";

        public EmptyStateAlertViewModel()
        {
            CloseButtonCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Close(this);
            });
        }

        public override void Prepare(EmptyStateAlertArgs parameter)
        {
            // With null arguments every property keeps its default and ButtonCommand stays null.
            if (parameter == null)
                return;
            
            Title = parameter.Title;
            AlertTitle = parameter.AlertTitle;
            AlertMessage = parameter.AlertMessage;
            ButtonText = parameter.ButtonText;
            Icon = parameter.Icon;

            if (parameter.ButtonAction != null)
            {
                // Without a ButtonAction this stays null, so a view bound to it gets no command.
                ButtonCommand = new MvxAsyncCommand(async () =>
                {
                    await parameter.ButtonAction.Invoke();
                    // The alert closes only after the action's task completes; if the action
                    // throws, Close is not reached.
                    await NavigationService.Close(this);
                });
            }
        }
    }
}
