/*
 * Base for alert view models that return an AlertResult. Subclasses fill the title, description
 * and main button through protected setters. SetProperty raises change notification, so bound
 * views update when a subclass replaces a value. The analytics view name defaults to "AlertsView".
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Alerts.Base
{
    /// <summary>
    /// Alert with a title, a description and one main button; until a subclass sets it, the main
    /// button closes the alert.
    /// </summary>
    public abstract class BaseAlertViewModel<TArgs> : BaseViewModel<TArgs, AlertResult>
    {
        private string _alertTitle;
        private RichText _alertDescription;
        private string _mainButtonText;
        private IMvxAsyncCommand _mainButtonCommand;

        public override string AnalyticsViewName { get; set; } = "AlertsView";

        public string AlertTitle { get => _alertTitle; protected set => SetProperty(ref _alertTitle, value); }
        public RichText AlertDescription { get => _alertDescription; protected set => SetProperty(ref _alertDescription, value); }
        public string MainButtonText { get => _mainButtonText; protected set => SetProperty(ref _mainButtonText, value); }
        public IMvxAsyncCommand MainButtonCommand { get => _mainButtonCommand; protected set => SetProperty(ref _mainButtonCommand, value); }

        protected BaseAlertViewModel()
        {
            // Set in the constructor, so every alert has a working main button before a subclass
            // assigns its own command.
            MainButtonCommand = new MvxAsyncCommand(Close);
        }
    }
}
