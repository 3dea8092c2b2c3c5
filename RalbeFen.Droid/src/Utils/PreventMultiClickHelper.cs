/*
 * Wraps actions and commands in MvvmCross commands that ignore repeat clicks on the same view
 * within one second. Every command it creates shares one static last-view and last-time pair, so a
 * click on a different view always passes and restarts the window.
 */
using System;
using System.Windows.Input;
using Android.OS;
using Android.Views;
using MvvmCross.Commands;

namespace RalbeFen.Droid.Utils
{
    public static class PreventMultiClickHelper
    {
        private const long MIN_TIME_BETWEEN_ACTIONS = 1000L;

        private static View _lastClickedView;
        private static long _lastClickTime;

        public static IMvxCommand CreatePreventMultiClickCommand(Action action, View view)
        {
            return new MvxCommand(() =>
            {
                if (IsFirstClickInMinTimeBetweenActions(view))
                {
                    action?.Invoke();
                }
            });
        }

        public static IMvxCommand CreatePreventMultiClickCommand(ICommand command, View view, object parameter = null)
        {
            return CreatePreventMultiClickCommand(() =>
            {
                command?.Execute(parameter);
            }, view);
        }

        public static bool IsFirstClickInMinTimeBetweenActions(View view)
        {
            // The added offset cancels out between two stored times. Against the initial zero time
            // it makes the interval at least the minimum, so a first click passes. Example: clicks
            // at 5000 and 5400 ms store 6000, then give 6400 - 6000 = 400 < 1000, so the second
            // click is rejected.
            var now = SystemClock.ElapsedRealtime() + MIN_TIME_BETWEEN_ACTIONS;
            if (ReferenceEquals(_lastClickedView, view))
            {
                var timeInterval = now - _lastClickTime;
                // Rejected clicks leave the stored time unchanged, so the window is measured from
                // the last accepted click.
                if (timeInterval < MIN_TIME_BETWEEN_ACTIONS)
                {
                    return false;
                }
            }

            _lastClickedView = view;
            _lastClickTime = now;
            return true;
        }
    }
}
