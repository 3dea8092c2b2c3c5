/*
 * A short, self-dismissing version of the full notification view model: a timer started when the
 * view appears closes it after ten seconds. Every close goes through
 * StopTimerAndRaiseCloseDialogInteraction, which is reached from the timer, from the view
 * disappearing, or after any command. The timer and disappearing paths check _canClose and do
 * nothing once StopTimer has cleared it, while the command paths call the close unconditionally.
 */
using System.Timers;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Timer;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Notification
{
    public class ShortNotificationItemViewModel : FullNotificationItemViewModel
    {
        /// <summary>
        /// 10000 ms gives the ten-second auto-close.
        /// </summary>
        private const double CLOSE_TIMER_INTERVAL_MILLISECONDS = 10000;
        private readonly ITimer _timer;
        
        public IMvxInteraction CloseDialogInteraction => _closeDialogInteraction;
        
        private readonly MvxInteraction _closeDialogInteraction = new MvxInteraction();
        private bool _canClose = true;

        public override string AnalyticsViewName { get; set; } = "ShortNotificationItemView";

        public ShortNotificationItemViewModel(
            IPlatformUtils platformUtils,
            IDeeplinkService deeplinkService,
            IUserService userService,
            ITimer timer) : base(platformUtils, deeplinkService, userService)
        {
            _timer = timer;
            // The timer is configured here but started only in ViewAppearing, so a view model that
            // is never shown never closes on its own.
            InitTimer();
        }
        
        public override void ViewAppearing()
        {
            _timer.Start();
            base.ViewAppearing();
        }

        public override void ViewDisappearing()
        {
            if (!_canClose)
                return;
            
            StopTimerAndRaiseCloseDialogInteraction();
        }

        /// <summary>
        /// Replaces the full view model's navigation close, so commands also go through the
        /// platform-dependent close below.
        /// </summary>
        protected override void AfterCommandExecuting()
        {
            StopTimerAndRaiseCloseDialogInteraction();
        }

        private void StopTimer()
        {
            _timer.Stop();
            _canClose = false;
        }

        private void InitTimer()
        {
            _timer.Interval = CLOSE_TIMER_INTERVAL_MILLISECONDS;
            _timer.Elapsed += TimerOnElapsed;
        }

        /// <summary>
        /// Returns early once a close has begun, so a tick that arrives after a command or
        /// disappearance does not close the view a second time.
        /// </summary>
        private void TimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            if (!_canClose)
                return;
            
            StopTimerAndRaiseCloseDialogInteraction();
        }

        /// <summary>
        /// StopTimer clears _canClose before the close starts, so a ViewDisappearing or timer tick
        /// caused by this close returns early instead of closing again.
        /// </summary>
        public async void StopTimerAndRaiseCloseDialogInteraction()
        {
            StopTimer();
            // On mobile (the Android head included) the view model is closed through navigation; on
            // other devices the view is asked to close the dialog itself.
            if (PlatformUtils.DeviceType is DeviceType.Phone or DeviceType.Android)
                await NavigationService.Close(this);
            else
                _closeDialogInteraction.Raise();
        }
    }
}
