/*
 * View model for the first-launch choice between two roles. The owner button opens
 * FirstLaunchStepOneViewModel with true, so that screen shows its back button. The user button
 * goes straight to QuickLoginViewModel and skips the step-one screen. Each button records its
 * analytics click first.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Login
{
    public class FirstLaunchStepZeroViewModel : BaseViewModel
    {
        /* Public properties */
        public override string AnalyticsViewName
        {
            get => "FirstLaunchStepZeroView";
        }

        /* Commands */
        public IMvxAsyncCommand OwnerButtonCommand { get; private set; }

        public IMvxAsyncCommand UserButtonCommand { get; private set; }

        /* Ctor */
        public FirstLaunchStepZeroViewModel()
        {
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            OwnerButtonCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("ownerButtonClicked", AnalyticsViewName);

                // The true parameter becomes FirstLaunchStepOneViewModel.IsBackButtonVisible.
                await NavigationService.Navigate<FirstLaunchStepOneViewModel, bool>(true);
            });

            UserButtonCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("userButtonClicked", AnalyticsViewName);

                // Same destination as the step-one quick-login command, but reached without that
                // screen.
                await NavigationService.Navigate<QuickLoginViewModel>();
            });
        }
    }
}
