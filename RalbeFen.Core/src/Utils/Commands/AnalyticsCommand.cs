/*
 * Wraps a synchronous action as an MvvmCross command that reports a button click through an
 * analytics service resolved from the MvvmCross IoC container, runs the action, then calls an
 * optional follow-up with that same service. Every public constructor chains into the protected
 * six-argument one, which stores the settings. Execute fixes the order: the CanExecute gate, then
 * SendAnalytics, then the work, then the follow-up. SendAnalytics hands the resolved service to
 * Execute through an instance field that each run assigns again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Extensions;
using MvvmCross;
using MvvmCross.Commands;

namespace RalbeFen.Core.Utils.Commands
{
    /// <summary>
    /// Synchronous version: track the click, run the work, then the optional analytics action.
    /// </summary>
    public class AnalyticsCommand : MvxCommandBase, IMvxCommand, IAnalyticsCommand
    {
        private readonly Func<bool> _canExecute;
        private readonly Action _execute;
        private readonly Action<IAnalyticsService> _analyticsAction;

        private IAnalyticsService _analyticsService;

        public string EventName { get; }
        public string AnalyticsViewName { get; }

        public Dictionary<string, string> Dictionary { get; }

        /// <summary>
        /// This overload passes a null predicate, so the command built here is always enabled.
        /// </summary>
        public AnalyticsCommand(Action execute,
            string eventName,
            string analyticsViewName,
            Dictionary<string, string> dictionary = null,
            Action<IAnalyticsService> analyticsAction = null)
            : this(execute, null, eventName, analyticsViewName, dictionary, analyticsAction)
        {
        }

        /// <summary>
        /// With a null event name and a null predicate, this command is always enabled and only
        /// runs the follow-up action, never a click.
        /// </summary>
        public AnalyticsCommand(Action execute,
            Action<IAnalyticsService> analyticsAction)
            : this(execute, null, analyticsAction)
        {
        }

        protected AnalyticsCommand(Action execute,
            Func<bool> canExecute,
            Action<IAnalyticsService> analyticsAction)
            : this(execute, canExecute, null, null, null, analyticsAction)
        {
        }

        protected AnalyticsCommand(Action execute,
            Func<bool> canExecute,
            string eventName,
            string analyticsViewName,
            Dictionary<string, string> dictionary = null,
            Action<IAnalyticsService> analyticsAction = null)
        {
            EventName = eventName;
            AnalyticsViewName = analyticsViewName;
            Dictionary = dictionary;
            _execute = execute;
            _canExecute = canExecute;
            _analyticsAction = analyticsAction;

            // Needs an event name or an analytics action, or it throws ArgumentNullException.
            if (string.IsNullOrEmpty(EventName) && _analyticsAction == null)
            {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// The parameter is ignored, and only the predicate, when one was supplied, decides whether
        /// the command is enabled.
        /// </summary>
        public bool CanExecute(object parameter) => _canExecute == null || _canExecute();
        public bool CanExecute() => CanExecute(null);

        public void Execute(object parameter)
        {
            // A disabled command returns silently, so nothing is tracked.
            if (!CanExecute(parameter))
                return;

            SendAnalytics();
            _execute();

            // Skipped if the work threw or no analytics service was resolved.
            if (_analyticsAction != null && _analyticsService != null)
            {
                _analyticsAction(_analyticsService);
            }
        }

        public void Execute() => Execute(null);

        private void TrackClick(IAnalyticsService analyticsService)
        {
            // When Dictionary is null, the ?. operator passes null as the extra data instead of
            // calling ToDictionary.
            analyticsService.TrackButtonClick(EventName, AnalyticsViewName, Dictionary?.ToDictionary());
        }

        private void SendAnalytics()
        {
            // The resolved service is stored for the action that runs after the work.
            if (Mvx.IoCProvider.TryResolve<IAnalyticsService>(out _analyticsService) &&
                !string.IsNullOrEmpty(EventName))
            {
                TrackClick(_analyticsService);
            }
        }
    }
}
