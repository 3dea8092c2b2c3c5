/*
 * An MvvmCross async command that reports a button click to the analytics service before it runs
 * its delegate, then hands that same service to an optional callback once the delegate completes.
 * The public constructors all chain to a private one, which stores the analytics settings and
 * requires either an event name or a callback. The service is resolved from the Mvx IoC container
 * on every execution and kept in a field between the two steps.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Extensions;
using MvvmCross;
using MvvmCross.Commands;

namespace RalbeFen.Core.Utils.Commands
{
    public class AnalyticsAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand, IAnalyticsCommand
    {
        private readonly Func<CancellationToken, Task> _execute;
        private readonly Func<bool> _canExecute;
        private readonly Action<IAnalyticsService> _analyticsAction;

        private IAnalyticsService _analyticsService;

        public string EventName { get; }
        public string AnalyticsViewName { get; }

        public Dictionary<string, string> Dictionary { get; }

        public AnalyticsAsyncCommand(Func<Task> execute,
            string eventName,
            string analyticsViewName,
            Dictionary<string, string> dictionary)
            : this(execute, eventName, analyticsViewName,
                null, dictionary, null, false)
        {
        }

        public AnalyticsAsyncCommand(Func<Task> execute,
            Action<IAnalyticsService> analyticsAction)
            : this(execute, null, null,
                null, null, analyticsAction, false)
        {
        }

        public AnalyticsAsyncCommand(Func<Task> execute,
            string eventName,
            string analyticsViewName,
            Func<bool> canExecute = null,
            Dictionary<string, string> dictionary = null,
            Action<IAnalyticsService> analyticsAction = null,
            bool allowConcurrentExecutions = false)
            : this(eventName, analyticsViewName, dictionary, analyticsAction, canExecute, allowConcurrentExecutions)
        {
            // This check runs only after the private constructor has finished, so a missing event
            // name and callback is reported before a missing delegate.
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));

            // Adapts the parameterless delegate to the token-taking form; the token is not
            // forwarded to it.
            _execute = _ => execute();
        }

        private AnalyticsAsyncCommand(string eventName,
            string analyticsViewName,
            Dictionary<string, string> dictionary = null,
            Action<IAnalyticsService> analyticsAction = null,
            Func<bool> canExecute = null,
            bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            EventName = eventName;
            AnalyticsViewName = analyticsViewName;
            _canExecute = canExecute;
            _analyticsAction = analyticsAction;
            Dictionary = dictionary;

            if (string.IsNullOrEmpty(EventName) && _analyticsAction == null)
            {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Passing false tells the base not to hide a cancellation exception, so it reaches the
        /// awaiting caller.
        /// </summary>
        public async Task ExecuteAsync(object parameter = null)
        {
            await base.ExecuteAsync(parameter, false).ConfigureAwait(false);
        }

        protected override bool CanExecuteImpl(object parameter)
        {
            return _canExecute == null || _canExecute();
        }

        /// <summary>
        /// Tracking happens before the delegate runs, so a click is recorded even if the delegate
        /// throws. The callback runs only after the delegate completes without throwing.
        /// </summary>
        protected override async Task ExecuteAsyncImpl(object parameter)
        {
            SendAnalytics();
            
            await _execute(CancelToken);

            // The service is null when resolution failed, and the callback is then skipped.
            if (_analyticsAction != null && _analyticsService != null)
            {
                _analyticsAction(_analyticsService);
            }
        }

        private void TrackClick(IAnalyticsService analyticsService)
        {
            analyticsService.TrackButtonClick(EventName, AnalyticsViewName, Dictionary?.ToDictionary());
        }

        private void SendAnalytics()
        {
            // The service is resolved even without an event name, because the callback after
            // execution needs it too.
            if (Mvx.IoCProvider.TryResolve<IAnalyticsService>(out _analyticsService) &&
                !string.IsNullOrEmpty(EventName))
            {
                TrackClick(_analyticsService);
            }
        }
    }
}
