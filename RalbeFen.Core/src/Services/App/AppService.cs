/*
 * Tracks background time with one nullable timestamp: StartCheckingBackgroundTime records the
 * current time, and CheckAppWasInBackground restarts the app through a resolved IAppStart once
 * five or more minutes have passed, clearing the timestamp either way.
 */
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.App
{
    using System;
    using MvvmCross;
    using RalbeFen.Utils.Interfaces;
    using TimeProvider = RalbeFen.Utils.TimeProvider;

    public class AppService : IAppService
    {
        #region Properties

        private const int MINUTES_TO_RESTART = 5;
        private DateTime? _savedDateTimeAfterGoesBackground;

        #endregion

        public void StartCheckingBackgroundTime()
        {
            _savedDateTimeAfterGoesBackground = TimeProvider.Current.Now;
        }

        public bool CheckAppWasInBackground()
        {
            // Saved at 12:00 and checked at 12:05 gives 5.0 minutes, which meets the threshold and
            // restarts; without a registered IAppStart it returns false.
            if (ShouldRestartApp() && Mvx.IoCProvider.TryResolve<IAppStart>(out var appStart))
            {
                StopCheckingBackgroundTime();
                appStart.StartAgain();
                return true;
            }
            
            StopCheckingBackgroundTime();
            return false;
        }

        public void StopCheckingBackgroundTime()
        {
            _savedDateTimeAfterGoesBackground = null;
        }

        public bool ShouldRestartApp()
        {
            // Null means no background period is being timed, so there is no restart.
            if (_savedDateTimeAfterGoesBackground == null) return false;

            var difference = TimeProvider.Current.Now - _savedDateTimeAfterGoesBackground.Value;
            return difference.TotalMinutes >= MINUTES_TO_RESTART;
        }

        public bool IsAppFromBackground()
        {
            return _savedDateTimeAfterGoesBackground != null;
        }
    }
}
