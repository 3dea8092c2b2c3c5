/*
 * Builds the ordered lists of section view models for the product dashboard: quick-login postpaid,
 * full postpaid and fix. Each method is a lazy iterator, so no view model is constructed until the
 * sequence is enumerated. Enumerating again constructs fresh instances, which is why the caller
 * materializes each list once with ToList. Sections whose constructor helper takes a string
 * receive the parent analytics view name.
 */
using System.Collections.Generic;
using MvvmCross.IoC;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.CommonSections;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.FixSections;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.PostpaidSections;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories
{
    public class ProductDashboardFactory : IProductDashboardFactory
    {
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public ProductDashboardFactory(IMvxIoCProvider mvxIoCProvider)
        {
            _mvxIoCProvider = mvxIoCProvider;
        }

        /// <summary>
        /// Yields the full-login prompt first, then every postpaid section in the same order, seven
        /// sections in total.
        /// </summary>
        public IEnumerable<IDashboardSection> CreateQuickPostpaidProductDashboardSections(
            string parentAnalyticsViewName)
        {
            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<GoToFullLoginSectionViewModel, string>(
                parentAnalyticsViewName);

            foreach (var dashboardSection in CreatePostpaidProductDashboardSections(parentAnalyticsViewName))
            {
                yield return dashboardSection;
            }
        }

        /// <summary>
        /// The order of the yields is the order of the sections: product info, cards, ghost, usage,
        /// entertainment, navigation. The navigation section is built without the analytics name.
        /// </summary>
        public IEnumerable<IDashboardSection> CreatePostpaidProductDashboardSections(string parentAnalyticsViewName)
        {
            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<ProductInfoSectionViewModel, string>(
                parentAnalyticsViewName);

            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<CardsSectionViewModel, string>(
                parentAnalyticsViewName);

            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<GhostSectionViewModel, string>(
                parentAnalyticsViewName);

            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<PostpaidDashboardUsageSectionViewModel, string>(
                parentAnalyticsViewName);

            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<PostpaidDashboardEntertainmentSectionViewModel, string>(
                parentAnalyticsViewName);

            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<PostpaidDashboardNavigationSectionViewModel>();
        }

        /// <summary>
        /// Builds five sections. Here navigation comes third, ahead of top collection and details,
        /// and neither navigation nor details receives the analytics name.
        /// </summary>
        public IEnumerable<IDashboardSection> CreateFixProductDashboardSections(string parentAnalyticsViewName)
        {
            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<ProductInfoSectionViewModel, string>(
                parentAnalyticsViewName);

            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<CardsSectionViewModel, string>(
                parentAnalyticsViewName);

            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<FixDashboardNavigationSectionViewModel>();

            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<TopCollectionSectionViewModel, string>(
                parentAnalyticsViewName);

            yield return _mvxIoCProvider.ConstructAndPrepareViewModel<FixDashboardDetailsSectionViewModel>();
        }
    }
}
