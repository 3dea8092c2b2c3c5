/*
 * Shows a two-button alert built around an illustration chosen by AlertImageType, with the first
 * button reporting IsFirstButtonClicked as true and the second and close buttons reporting false.
 * Prepare copies the argument after base preparation and derives the full-width flag, and the view
 * analytics event carries the image type.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel.Alerts.Base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public class AlertWithImageViewModel : BaseTwoButtonsAlertViewModel<AlertWithImageArgs>
    {
        public override string AnalyticsViewName { get; set; } = "AlertWithImageView";

        private AlertImageType _alertImageType;
        public AlertImageType AlertImageType
        {
            get => _alertImageType;
            private set => SetProperty(ref _alertImageType, value);
        }

        /// <summary>
        /// True only for the AccountNotReady image; every other type is laid out at normal width.
        /// </summary>
        private bool _isImageFullWidth;
        public bool IsImageFullWidth
        {
            get => _isImageFullWidth;
            private set => SetProperty(ref _isImageFullWidth, value);
        }

        public AlertWithImageViewModel()
        {
            InitializeCommands();
        }

        public override void Prepare(AlertWithImageArgs parameter)
        {
            // The argument is dereferenced unconditionally, so it must not be null.
            base.Prepare(parameter);
            ShowSecondButton = parameter.IsSecondButtonVisible;
            AlertImageType = parameter.AlertImageType;
            IsImageFullWidth = AlertImageType == AlertImageType.AccountNotReady;
        }

        protected override void TrackViewAppearedAnalytics()
        {
            // The image type's enum name is sent as the "type" parameter with the view name, for
            // example AccountNotReady gives "AccountNotReady".
            var param = new System.Collections.Generic.Dictionary<string, string>
            {
                ["type"] = AlertImageType.ToString()
            };
            AnalyticsService.TrackView(AnalyticsViewName, param);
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
