/*
 * Shows a screen with a retry button and a second button whose label the caller supplies, and
 * reports which one was pressed. The label arrives through Prepare. Each command logs its button
 * to analytics under this view's name, then closes the view model with a NoInternetResult.
 * IsTryAgainClicked is true only when the retry command closed it.
 */
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Model.NavigationArgs;
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel._base;
using System;

namespace RalbeFen.Core.ViewModel.NoInternet
{
    public class NoInternetArgs : IBaseArgs
    {
        public string SecondButtonText { get; set; }

        public NoInternetArgs(string secondButtonText)
        {
            SecondButtonText = secondButtonText;
        }
    }

    public class NoInternetResult : IBaseArgs
    {
        public bool IsTryAgainClicked { get; set; }
    }

    public class NoInternetViewModel : BaseViewModel<NoInternetArgs, NoInternetResult>
    {
        private string _secondButtonText;

        public IMvxAsyncCommand TryAgainCommand { get; set; }
        public IMvxAsyncCommand SecondCommand { get; set; }

        public string SecondButtonText
        {
            get => _secondButtonText;
            set => SetProperty(ref _secondButtonText, value);
        }
        public override string AnalyticsViewName { get; set; } = "NoInternetView";

        public NoInternetViewModel()
        {
            // The commands are created in the constructor, so they already exist when Prepare runs
            // and when the view binds to them.
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            TryAgainCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("tryAgain", AnalyticsViewName);
                // A true flag in the result tells the caller that the user asked to retry.
                await NavigationService.Close(this, new NoInternetResult() { IsTryAgainClicked = true });
            });

            SecondCommand = new MvxAsyncCommand(async () =>
            {
                // The analytics tag stays "cancel" whatever label the second button shows.
                AnalyticsService.TrackButtonClick("cancel", AnalyticsViewName);
                await NavigationService.Close(this, new NoInternetResult() { IsTryAgainClicked = false });
            });
        }

        public override void Prepare(NoInternetArgs parameter)
        {
            // A null parameter leaves the second button's label null rather than throwing.
            SecondButtonText = parameter?.SecondButtonText;
        }
    }
}
