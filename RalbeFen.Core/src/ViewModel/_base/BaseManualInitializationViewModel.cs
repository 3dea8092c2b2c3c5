/*
 * Base for view models that are initialized on demand; starting one only records a view with
 * analytics.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Services;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Interfaces;

namespace RalbeFen.Core.ViewModel._base
{
    public abstract class BaseManualInitializationViewModel : BaseViewModel, IManualInitializationViewModel
    {
        public virtual string AnalyticViewNameForStartInitialization => null;

        public override string AnalyticsViewName { get; set; }

        /// <summary>
        /// Tracks AnalyticViewNameForStartInitialization, which is null unless overridden, and
        /// returns a task that has already completed.
        /// </summary>
        public Task StartInitialization()
        {
            AnalyticsService.TrackView(AnalyticViewNameForStartInitialization);

            return Task.FromResult(true);
        }
    }
}
