/*
 * Handles the support call screen, offering a direct click-to-call and a call-me-back request.
 * Prepare stores the process type, product and topic. GetArguments supplies the service's
 * arguments for the mobile config request. AfterMobileConfigReceived fills the consent texts and,
 * for the MO_OBSLUGA topic, starts the call at once. A click-to-call raises a registration script
 * through InjectJsInteraction and then opens the dialer. Call-me-back is enabled only with
 * accepted consent and a valid mobile number; it registers the request and navigates to the
 * countdown screen.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Model.Contact.Support;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace RalbeFen.Core.ViewModel.Contact.Support
{
    public class CallViewModel : BaseCallViewModel<CallArgs>
    {
        /// <summary>
        /// This topic id marks the category whose call starts automatically when the mobile config
        /// arrives.
        /// </summary>
        private const string CATEGORY_MAX_ID = "MO_OBSLUGA";
        private Model.Product _product;
        private bool _isAssentAccepted;
        private bool _isCallMeBackVisible;
        private string _contentOfConsent;
        private string _contentOfInformationObligation;
        private bool _isInformationObligationVisible;
        private bool _isMaxCategory;
        private ContactProcessType _contactProcessType;
        private SupportClick2CallTopic _supportTopic;
        private readonly IPlatformUtils _platformUtils;
        /// <summary>
        /// This is a format template; {0} receives the argument text from
        /// GetRegisterMobileClick2CallArgs.
        /// </summary>
        private const string REGISTER_MOBILE_CLICK_2_CALL_FUNCTION = "OPLWCGWE.registerMobileClick2Call({0});";

        public CallViewModel(IPlatformUtils platformUtils,
            IClick2CallService click2CallService,
            IJsonSerializer jsonSerializer) : base(click2CallService, jsonSerializer)
        {
            _platformUtils = platformUtils;
            Title = Wording.PAGE_CONTACT_CHOOSE_SUPPORT_CALL;
            InitializeCommands();
        }


        /// <summary>
        /// Raising CanExecuteChanged on each real change lets the call-back button re-evaluate,
        /// because its CanExecute validates this number.
        /// </summary>
        public override string NumberToCallBack
        {
            get => NumberToCallBackField;
            set
            {
                if (SetProperty(ref NumberToCallBackField, value))
                {
                    CallBackCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public string ContentOfConsent
        {
            get => _contentOfConsent;
            set => SetProperty(ref _contentOfConsent, value);
        }

        public string ContentOfInformationObligation
        {
            get => _contentOfInformationObligation;
            set => SetProperty(ref _contentOfInformationObligation, value);
        }

        public bool IsAssentAccepted
        {
            get => _isAssentAccepted;
            set
            {
                // Consent is the second CanExecute condition of CallBackCommand, so it is
                // re-raised here too.
                if (SetProperty(ref _isAssentAccepted, value))
                {
                    CallBackCommand.RaiseCanExecuteChanged();
                }
            }
        }


        public bool IsInformationObligationVisible
        {
            get => _isInformationObligationVisible;
            set => SetProperty(ref _isInformationObligationVisible, value);
        }

        public bool IsCallMeBackVisible
        {
            get => _isCallMeBackVisible;
            set => SetProperty(ref _isCallMeBackVisible, value);
        }

        public bool IsMaxCategory
        {
            get => _isMaxCategory;
            set => SetProperty(ref _isMaxCategory, value);
        }

        public IMvxCommand CallCommand { get; set; }
        public IMvxAsyncCommand CallBackCommand { get; set; }
        public IMvxCommand ObligationInformationCommand { get; set; }
        public IMvxCommand SelectAssentCommand { get; set; }

        public override string AnalyticsViewName { get; set; } = "CallView";

        public override void Prepare(CallArgs callArgs)
        {
            // A null argument leaves the topic null, so a later MakeClick2Call returns without
            // doing anything.
            if (callArgs == null)
            {
                return;
            }

            _contactProcessType = callArgs.ContactProcessType;
            _product = callArgs.Product;
            // When no topic is passed, the not-logged-in topic is used. If that is also null,
            // call-me-back stays hidden.
            _supportTopic = callArgs.SupportTopic ?? Click2CallService.GetClick2CallTopicForNotLogged();

            if (_supportTopic != null)
            {
                IsCallMeBackVisible = _supportTopic.HasCallMeBack;
            }

            // The null-conditional makes a null topic compare unequal, so IsMaxCategory stays
            // false.
            if (_supportTopic?.Id == CATEGORY_MAX_ID)
            {
                IsMaxCategory = true;
            }
        }

        protected override void AfterMobileConfigReceived()
        {
            // Empty or missing consent text falls back to the local wording. The information text
            // is taken as is and may be null.
            ContentOfConsent = !string.IsNullOrEmpty(MobileConfig?.CmbConsentText)
                ? MobileConfig.CmbConsentText
                : Wording.PAGE_CALL_ASSENT_TEXT;
            ContentOfInformationObligation = MobileConfig?.CmbInformationText;

            // This auto-start relies on Prepare having already set IsMaxCategory and the topic.
            if (IsMaxCategory)
            {
                MakeClick2Call();
            }
        }

        protected override string GetArguments()
        {
            return Click2CallService.GetArgumentsForMobileConfig(_contactProcessType, _product);
        }

        private void InitializeCommands()
        {
            CallCommand = new MvxCommand(MakeClick2Call);
            // CanExecute needs accepted consent and a number passing StringHelpers.IsValidMobile.
            // Both property setters re-raise it.
            CallBackCommand = new MvxAsyncCommand(async () => { await MakeCallMeBack(); }, () => IsAssentAccepted && StringHelpers.IsValidMobile(NumberToCallBack));
            ObligationInformationCommand = new MvxCommand(() =>
            {
                AnalyticsService.TrackButtonClick("obligationInformation", AnalyticsViewName);
                IsInformationObligationVisible = !IsInformationObligationVisible;
            });
            SelectAssentCommand = new MvxCommand(() =>
            {
                IsAssentAccepted = !IsAssentAccepted;
                AnalyticsService.TrackCheckBoxState("assentCallMeBack", IsAssentAccepted, AnalyticsViewName);
            });
        }

        private void MakeClick2Call()
        {
            // A tap before the mobile config arrives, or without a topic, is ignored.
            if (MobileConfig == null || _supportTopic == null)
            {
                return;
            }

            AnalyticsService.TrackButtonClick("startCall", AnalyticsViewName);

            var registerMobileClick2CallArgs = Click2CallService.GetRegisterMobileClick2CallArgs(MobileConfig, _supportTopic);
            var registerMobileClick2CallFunction = string.Format(REGISTER_MOBILE_CLICK_2_CALL_FUNCTION, registerMobileClick2CallArgs);
            // The script is raised through InvokeOnMainThread, so subscribers receive it on the UI
            // thread.
            InvokeOnMainThread(() => InjectJsInteraction.Raise(registerMobileClick2CallFunction));

            // The dialer gets the topic number, then a comma and the token. For example, number
            // 123 with token 45 gives "123,45"; with no token it is just "123".
            _platformUtils.OpenDialer(_supportTopic.Number + (!string.IsNullOrEmpty(MobileConfig.Token) ? "," + MobileConfig.Token : string.Empty));
        }

        private async Task MakeCallMeBack()
        {
            AnalyticsService.TrackButtonClick("callMeBack", AnalyticsViewName);

            RegisterCallMeBack();
            // The countdown starts from the config's CmbImmediateCountdown; a value of zero or
            // less leaves CallMeBackViewModel at its default of 28.
            await NavigationService.Navigate<CallMeBackViewModel, int>(MobileConfig.CmbImmediateCountdown);
        }
    }
}
