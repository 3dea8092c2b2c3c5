/*
 * Assembles the ordered lists of section view models for the full and quick prepaid dashboards
 * through the MvvmCross IoC provider. Each call builds a fresh list. Every section except the
 * header divider is prepared with the parent analytics view name. Both lists share the messages,
 * divider and fractions sections. The full one adds a top collection and a navigation section,
 * while the quick one uses its own summary section and a ghost section.
 */
using System.Collections.Generic;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using MvvmCross.IoC;
using QuickLoginSections = RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.QuickLoginSections;

namespace RalbeFen.Core.Services.PrepaidDashboard
{
    public class PrepaidDashboardService : IPrepaidDashboardService
    {
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public PrepaidDashboardService(IMvxIoCProvider mvxIoCProvider)
        {
            _mvxIoCProvider = mvxIoCProvider;
        }

        /// <summary>
        /// The full dashboard has six sections in this order: summary, messages, divider, top
        /// collection, fractions, navigation.
        /// </summary>
        public IList<IDashboardSection> GetSections(string parentAnalyticsViewName)
        {
            return new List<IDashboardSection>
            {
                _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDashboardSummarySectionViewModel, string>(parentAnalyticsViewName),
                _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDashboardMessagesSectionViewModel, string>(parentAnalyticsViewName),
                _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDashboardHeaderDividerSectionViewModel>(),
                _mvxIoCProvider.ConstructAndPrepareViewModel<TopCollectionSectionViewModel, string>(parentAnalyticsViewName),
                _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDashboardFractionsSectionViewModel, string>(parentAnalyticsViewName),
                _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDashboardNavigationSectionViewModel, string>(parentAnalyticsViewName)
            };
        }

        /// <summary>
        /// The quick dashboard uses the summary section from the QuickLoginSections alias, puts a
        /// ghost section where the top collection would be, and has no navigation section, which
        /// gives five sections.
        /// </summary>
        public IList<IDashboardSection> GetQuickDashboardSections(string parentAnalyticsViewName)
        {
            return new List<IDashboardSection>
            {
                _mvxIoCProvider.ConstructAndPrepareViewModel<QuickLoginSections.PrepaidQuickDashboardSummarySectionViewModel, string>(parentAnalyticsViewName),
                _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDashboardMessagesSectionViewModel, string>(parentAnalyticsViewName),
                _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDashboardHeaderDividerSectionViewModel>(),
                _mvxIoCProvider.ConstructAndPrepareViewModel<GhostSectionViewModel, string>(parentAnalyticsViewName),
                _mvxIoCProvider.ConstructAndPrepareViewModel<PrepaidDashboardFractionsSectionViewModel, string>(parentAnalyticsViewName)
            };
        }
    }
}
