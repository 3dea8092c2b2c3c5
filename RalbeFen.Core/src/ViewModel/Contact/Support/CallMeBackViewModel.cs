/*
 * Drives a call-me-back countdown screen. The constructor sets the timer to 1000 ms and hooks its
 * tick, Prepare may replace the starting count, and ViewAppeared starts the timer. Each tick
 * decrements CountSeconds and rebuilds the localized seconds text. When the count reaches zero,
 * CloseCommand stops the timer and pops the stack back to ContactViewModel. When the view
 * finishes, the handler is unhooked and the timer disposed.
 */
using System;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Timer;
using RalbeFen.Core.ViewModel.Contact;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Contact.Support
{
    public class CallMeBackViewModel : _base.BaseViewModel<int>
    {
        /// <summary>
        /// The default start is 28 seconds; it is kept when Prepare receives zero or a negative
        /// value.
        /// </summary>
        private int _countSeconds = 28;
        private string _secondsText;
        private readonly ITimer _timer;

        public CallMeBackViewModel(ITimer timer)
        {
            _timer = timer;
            InitTimer();
            InitializeCommands();
            SecondsText = StringHelpers.LocalizeNumerals(CountSeconds, Wording.INFO_SECONDS_SINGULAR, Wording.INFO_SECONDS_DUAL, Wording.INFO_SECONDS_PLURAL);
        }

        private void InitializeCommands()
        {
            CloseCommand = new MvxAsyncCommand(async () =>
            {
                _timer.Stop();
                await NavigationService.ChangePresentation(new PopToRootHint<ContactViewModel>());
            });
        }

        public IMvxAsyncCommand CloseCommand { get; set; }

        private void InitTimer()
        {
            _timer.Interval = 1000;
            _timer.Elapsed += OnTimedEvent;
        }

        public override void Prepare(int parameter)
        {
            // Non-positive values are ignored, so Prepare(0) leaves the count at 28.
            if (parameter > 0)
            {
                CountSeconds = parameter;
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Enabling the timer here, not in the constructor, means ticks begin only once the
            // view has appeared.
            _timer.Enabled = true;
        }

        public int CountSeconds
        {
            get => _countSeconds;
            set => SetProperty(ref _countSeconds, value);
        }

        public string SecondsText
        {
            get => _secondsText;
            set => SetProperty(ref _secondsText, value);
        }

        public override string AnalyticsViewName { get; set; } = "CallMeBackView";

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            // When the view is not finishing, the timer and its handler are left in place.
            if (!viewFinishing)
            {
                return;
            }

            _timer.Elapsed -= OnTimedEvent;
            _timer.Dispose();
        }

        /// <summary>
        /// Runs on each 1000 ms tick. Starting from 28, the text reads 27 after the first tick, and
        /// the 28th tick reaches 0 and runs CloseCommand.
        /// </summary>
        private async void OnTimedEvent(object sender, global::System.Timers.ElapsedEventArgs e)
        {
            CountSeconds--;
            SecondsText = StringHelpers.LocalizeNumerals(CountSeconds, Wording.INFO_SECONDS_SINGULAR, Wording.INFO_SECONDS_DUAL, Wording.INFO_SECONDS_PLURAL);

            if (CountSeconds == 0)
            {
                await CloseCommand.ExecuteAsync();
            }
        }
    }
}
