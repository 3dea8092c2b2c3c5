/*
 * View model for the first-launch screen that offers login, registration and quick login. The bool
 * passed to Prepare decides whether the back button shows. The login and quick-login commands each
 * record a button-click analytics event under AnalyticsViewName and then navigate. The
 * registration command comes from the injected factory, which is given the same view name. All
 * three commands are built in the constructor, so they exist before Prepare runs.
 */
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Registration.Factories;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Login
{
    public class FirstLaunchStepOneViewModel : BaseViewModel<bool>
    {
        /* Services */
        private readonly IRegisterCommandFactory _registerCommandFactory;

        /* Public properties */
        public override string AnalyticsViewName
        {
            get => "FirstLaunchStepOneView";
        }

        /// <summary>
        /// Set only in Prepare. FirstLaunchStepZeroViewModel passes true when it navigates here.
        /// </summary>
        public bool IsBackButtonVisible { get; private set; }

        /* Commands */
        public IMvxAsyncCommand LoginCommand { get; private set; }

        public IMvxAsyncCommand RegistrationCommand { get; private set; }

        public IMvxAsyncCommand QuickLoginCommand { get; private set; }

        /* Ctor */
        public FirstLaunchStepOneViewModel(IRegisterCommandFactory registerCommandFactory)
        {
            _registerCommandFactory = registerCommandFactory;
            InitializeCommands();
        }

        public override void Prepare(bool parameter)
        {
            IsBackButtonVisible = parameter;
        }

        private void InitializeCommands()
        {
            LoginCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("hasAccountButtonCLicked", AnalyticsViewName);

                // Passes two flags to the login screen; LoginArgs defines what they mean.
                await NavigationService.Navigate<LoginViewModel, LoginArgs>(
                    new LoginArgs(false, true));
            });

            // The factory builds the whole command, analytics included, from the view name passed
            // in.
            RegistrationCommand = _registerCommandFactory.CreateRegisterCommand(AnalyticsViewName);

            QuickLoginCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("quickLoginButtonCLicked", AnalyticsViewName);

                await NavigationService.Navigate<QuickLoginViewModel>();
            });
        }
    }
}
