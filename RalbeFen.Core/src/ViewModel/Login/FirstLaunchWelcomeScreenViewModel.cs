/*
 * Welcome-screen view model. Its start button records an analytics click and opens
 * FirstLaunchStepZeroViewModel. Each time the view appears, it also asks the deep-link service to
 * handle any pending link for a user who is not logged in.
 */
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Login
{
    public class FirstLaunchWelcomeScreenViewModel : BaseViewModel
    {
        private readonly IDeeplinkService _deeplinkService;

        public override string AnalyticsViewName
        {
            get => "FirstLaunchWelcomeScreenView";
        }

        public IMvxAsyncCommand StartButtonCommand { get; private set; }

        public FirstLaunchWelcomeScreenViewModel(IDeeplinkService deeplinkService)
        {
            _deeplinkService = deeplinkService;

            InitializeCommands();
        }

        /// <summary>
        /// Because the method is async void, the framework calling it does not wait for the
        /// deep-link handling to finish.
        /// </summary>
        public override async void ViewAppeared()
        {
            // The base lifecycle call runs before the deep-link handling starts.
            base.ViewAppeared();

            await _deeplinkService.HandleForNotLoggedUser();

        }

        private void InitializeCommands()
        {
            StartButtonCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("startButtonClicked", AnalyticsViewName);

                await NavigationService.Navigate<FirstLaunchStepZeroViewModel>();
            });
        }
    }
}
