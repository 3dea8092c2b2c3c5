/*
 * Creates the command behind the create-account button. When run, it records the click in
 * analytics and then navigates to the registration email screen. It returns the navigation task so
 * the async command awaits it.
 */
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Registration;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace RalbeFen.Core.Services.Registration.Factories
{
    public class RegisterCommandFactory : IRegisterCommandFactory
    {
        private readonly IAnalyticsService _analyticsService;
        private readonly IMoNavigationService _navigationService;

        public RegisterCommandFactory(IAnalyticsService analyticsService, IMoNavigationService navigationService)
        {
            _analyticsService = analyticsService;
            _navigationService = navigationService;
        }

        public IMvxAsyncCommand CreateRegisterCommand(string analyticsViewName)
        {
            return new MvxAsyncCommand(() =>
            {
                // Tracking runs before navigation, so the click is logged even if navigation
                // fails.
                _analyticsService.TrackButtonClick("createAccount", analyticsViewName);
                return _navigationService.Navigate<RegistrationEmailViewModel>();
            });
        }
    }
}
