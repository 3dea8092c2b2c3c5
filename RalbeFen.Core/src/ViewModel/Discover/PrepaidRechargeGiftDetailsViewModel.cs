/*
 * Detail alert for a prepaid recharge gift, filled entirely from
 * PrepaidRechargeGiftConfirmationAlertArgs in Prepare. It shows an icon chosen by the system
 * theme, a title, a rich-text description and a single action button. Pressing the button records
 * a "select" analytics event. It then closes the alert with an AlertResult that marks the first
 * button as clicked.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Args;
using RalbeFen.Utils.Enums;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class PrepaidRechargeGiftDetailsViewModel : BaseViewModel<PrepaidRechargeGiftConfirmationAlertArgs, AlertResult>
    {
        private string _giftIconUrlOnDark;
        private string _giftIconUrlOnLight;
        private RichText _description;
        private string _mainButtonText;
        private IMvxAsyncCommand _mainButtonCommand;
        
        /// <summary>
        /// Prefers the icon for the current theme and falls back to the other one. Example: a dark
        /// theme with only a light URL still shows the light icon. The result is null only when
        /// both URLs are null. The value is computed on each read and raises no change notification
        /// of its own.
        /// </summary>
        public string GiftIconUrl => AppSettings.OperatingSystemTheme == ControlTheme.Dark
            ? _giftIconUrlOnDark ?? _giftIconUrlOnLight
            : _giftIconUrlOnLight ?? _giftIconUrlOnDark;

        public string MainButtonText
        {
            get => _mainButtonText;
            private set => SetProperty(ref _mainButtonText, value);
        }

        public RichText Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }

        public IMvxAsyncCommand MainButtonCommand
        {
            get => _mainButtonCommand;
            private set => SetProperty(ref _mainButtonCommand, value);
        }

        public override void Prepare(PrepaidRechargeGiftConfirmationAlertArgs parameter)
        {
            _giftIconUrlOnDark = parameter.IconOnDarkUrl;
            _giftIconUrlOnLight = parameter.IconOnLightUrl;
            MainButtonText = parameter.ActionButtonText;
            Title = parameter.Title;
            Description = parameter.Description;

            // AnalyticsViewName is read once here and passed to the command, so the event uses the
            // name set at Prepare time.
            MainButtonCommand = new AnalyticsAsyncCommand(
                async () => await NavigationService.Close(this, new AlertResult
                {
                    IsFirstButtonClicked = true
                }),
                "select",
                AnalyticsViewName);
        }

        public override string AnalyticsViewName { get; set; } = "PrepaidRechargeGiftDetailsView";
    }
}
