/*
 * Drives a two-stage rate-the-app prompt. It first asks for a store review, with a description
 * picked by device platform; declining once switches the same screen to a feedback request by
 * flipping HasRejectedAppRate, whose setter swaps all four texts. The main button records the
 * answer, then opens a feedback email or requests a store review depending on the stage, and
 * closes; declining a second time records the answer and closes. Each final decision is tracked as
 * "yes", "feedback" or "no".
 */
using System.Collections.Generic;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.AppRate;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.AppRate
{
    public class AppRateViewModel : BaseViewModel
    {
         private readonly IAppRateService _appRateService;
        private readonly IPlatformUtils _platformUtils;
        
        private string _largeText;
        private string _description;
        private string _mainButtonText;
        private string _discardButtonText;
        private IMvxAsyncCommand _mainButtonCommand;
        private IMvxAsyncCommand _discardButtonCommand;

        private bool _hasRejectedAppRate;

        public string LargeText
        {
            get => _largeText;
            set => SetProperty(ref _largeText, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public string MainButtonText
        {
            get => _mainButtonText;
            set => SetProperty(ref _mainButtonText, value);
        }

        public string DiscardButtonText
        {
            get => _discardButtonText;
            set => SetProperty(ref _discardButtonText, value);
        }

        public IMvxAsyncCommand MainButtonCommand
        {
            get => _mainButtonCommand;
            set => SetProperty(ref _mainButtonCommand, value);
        }

        public IMvxAsyncCommand DiscardButtonCommand
        {
            get => _discardButtonCommand;
            set => SetProperty(ref _discardButtonCommand, value);
        }

        /// <summary>
        /// UpdateMessages runs only when the value actually changes, so assigning the same value
        /// again leaves the texts untouched.
        /// </summary>
        public bool HasRejectedAppRate
        {
            get => _hasRejectedAppRate;
            set
            {
                if (SetProperty(ref _hasRejectedAppRate, value))
                {
                    UpdateMessages();
                }
            }
        }

        public override string AnalyticsViewName { get; set; } = "AppRateView";
        
        public AppRateViewModel(IAppRateService appRateService, IPlatformUtils platformUtils)
        {
            _platformUtils = platformUtils;
            _appRateService = appRateService;
            Title = Wording.PAGE_APP_RATE_TITLE;
            InitializeCommands();
            // Needed for the initial texts: the flag starts false and its setter never fires for
            // that default.
            UpdateMessages();
        }

        private void UpdateMessages()
        {
            if (!HasRejectedAppRate)
            {
                SetAppRateWordings();
            }
            else
            {
                SetAppFeedbackWordings();
            }
        }

        private void SetAppRateWordings()
        {
            LargeText = Wording.PAGE_APP_RATE_TITLE;
            // Android devices get the Android description; every other device type gets the iOS
            // one.
            Description = _platformUtils.DeviceType == DeviceType.Android ? Wording.PAGE_APP_RATE_DESCRIPTION_ANDROID : Wording.PAGE_APP_RATE_DESCRIPTION_IOS;
            MainButtonText = Wording.PAGE_APP_RATE_MARKET_REVIEW_BUTTON_TITLE;
            DiscardButtonText = Wording.PAGE_APP_RATE_DISCARD_BUTTON_TITLE;
        }

        private void SetAppFeedbackWordings()
        {
            LargeText = Wording.PAGE_APP_RATE_DISCARD_TITLE;
            Description = Wording.PAGE_APP_RATE_DISCARD_DESCRIPTION;
            MainButtonText = Wording.PAGE_APP_RATE_FEEDBACK_BUTTON_TITLE;
            DiscardButtonText = Wording.PAGE_APP_RATE_DISCARD_FEEDBACK_BUTTON_TITLE;
        }
        
        private void InitializeCommands()
        {
            MainButtonCommand = new MvxAsyncCommand(async () =>
            {
                // The answer is recorded in either stage, and the screen closes after the email or
                // review request is made.
                _appRateService.SubmitAppRateAnswer();

                if (HasRejectedAppRate)
                {
                    TrackAnalyticsRateAppSuggestionResult(resultParamValueName: "feedback");
                    // The feedback address comes from remote configuration and the email body is
                    // left empty.
                    _platformUtils.OpenEmail(RemoteConfigService.FeedbackEmail(), Wording.PAGE_APP_RATE_FEEDBACK_EMAIL_TITLE, string.Empty);
                }
                else
                {
                    TrackAnalyticsRateAppSuggestionResult(resultParamValueName: "yes");
                    _platformUtils.RequestAppReview();
                }

                await NavigationService.Close(this);
            });

            DiscardButtonCommand = new MvxAsyncCommand(async () =>
            {
                // The first decline neither closes nor records anything; it only moves the screen
                // to the feedback stage.
                if (!HasRejectedAppRate)
                {
                    HasRejectedAppRate = true;
                }
                else
                {
                    // Only a second decline, at the feedback stage, records the answer and closes.
                    _appRateService.SubmitAppRateAnswer();
                    TrackAnalyticsRateAppSuggestionResult(resultParamValueName: "no");
                    await NavigationService.Close(this);      
                }
            });
        }
     
        private void TrackAnalyticsRateAppSuggestionResult(string resultParamValueName)
        {
            // Every tracked decision uses the event name "rateAppSuggestion" with the decision as
            // its single parameter.
            AnalyticsService.TrackButtonClick("rateAppSuggestion", AnalyticsViewName, new Dictionary<string, string>{{"decision" ,resultParamValueName}});
        }
    }
}
