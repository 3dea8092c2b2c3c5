/*
 * Number entry screen for SMS login that opens SmsLoginVerificationViewModel, supplies its
 * headings and hides the registration button. Each time the view appears, it asks the deeplink
 * service to handle deeplinks for a user who is not logged in.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Demo;
using RalbeFen.Core.Services.QuickLogin;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public class SmsLoginViewModel : BaseSmsLoginViewModel<SmsLoginVerificationViewModel>
    {
        private readonly IDeeplinkService _deeplinkService;

        public override string AnalyticsViewName { get; set; } = "SmsLoginView";

        public override string HeaderTitle => Wording.PAGE_QUICK_LOGIN_HI_TITLE;

        public override string Description => Wording.PAGE_SMS_LOGIN_DESCRIPTION;

        public override bool IsRegistrationButtonVisible => false;

        public SmsLoginViewModel(IQuickLoginService quickLoginService, IEnvironmentService environmentService, ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory, IDeeplinkService deeplinkService) : base(quickLoginService, environmentService, largeB2BAlertArgumentsFactory)
        {
            _deeplinkService = deeplinkService;
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            // The method is async void, so an exception from the deeplink call is not observed by
            // whoever raised ViewAppearing.
            await _deeplinkService.HandleForNotLoggedUser();
        }
    }
}
