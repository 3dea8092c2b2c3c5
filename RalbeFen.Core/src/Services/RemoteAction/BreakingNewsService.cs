/*
 * Fetches the first breaking-news promotion tile for a view model and wraps it in an Attempt, and
 * stores the ids of closed tiles through the hidden promotion manager. TryGetBreakingNews asks the
 * promotion service for BreakingNewsTile promotions and builds a view model for the first one
 * through the IoC provider. It returns an empty Attempt when there is no tile, and also after any
 * exception, which it reports to analytics first. SaveClosedBreakingNews passes a tile's id
 * straight to the hidden promotion manager.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.BreakingNews;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.RemoteAction
{
    public class BreakingNewsService : IBreakingNewsService
    {
        private readonly IHiddenPromotionManager _hiddenPromotionManager;
        private readonly IPromotionService _promotionService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public BreakingNewsService(IPromotionService promotionService, IHiddenPromotionManager hiddenPromotionManager,
            IAnalyticsService analyticsService, IMvxIoCProvider mvxIoCProvider)
        {
            _hiddenPromotionManager = hiddenPromotionManager;
            _promotionService = promotionService;
            _analyticsService = analyticsService;
            _mvxIoCProvider = mvxIoCProvider;
        }

        /// <summary>
        /// A filled Attempt is returned only when a tile exists and its view model is built. Every
        /// other path ends at the empty Attempt at the bottom.
        /// </summary>
        public async Task<Attempt<BreakingNewsTileViewModel>> TryGetBreakingNews(BaseViewModel viewModel)
        {
            try
            {
                // The true flag and the view model are passed through unchanged to the promotion
                // service, which defines what they mean.
                var breakingNewsTiles = await _promotionService.GetPromotionsOfType<Model.Discover.BreakingNews.BreakingNewsTile>(true, viewModel);
                // The result is built into a list once, so Any and FirstOrDefault below work on
                // the same items and don't enumerate the source twice.
                var breakingNewsTilesList = breakingNewsTiles.ToList();
                if (!breakingNewsTilesList.Any())
                {
                    return new Attempt<BreakingNewsTileViewModel>();
                }

                // Only the first tile is shown and later ones are ignored. A null first element
                // makes the check below fail, and the method falls through to the empty result.
                var breakingNewsTile = breakingNewsTilesList.FirstOrDefault();

                if(breakingNewsTile != null)
                    return new Attempt<BreakingNewsTileViewModel>(_mvxIoCProvider
                        .ConstructAndPrepareViewModel<BreakingNewsTileViewModel, Model.Discover.BreakingNews.BreakingNewsTile>(breakingNewsTile));

            }
            catch (BaseTelvilinException exception)
            {
                // This clause must stay before the general Exception clause, because C# rejects a
                // derived-type catch placed after its base type.
                _analyticsService.TrackTelvilinException(exception);
            }
            catch (Exception exception)
            {
                // viewModel may be null, and then the tracked view name is null too.
                _analyticsService.TrackException(exception, viewModel?.AnalyticsViewName);
            }
            // Reached when the first tile is null or after an exception has been tracked.
            return new Attempt<BreakingNewsTileViewModel>();
        }

        /// <summary>
        /// The manager's task is returned without awaiting, so callers see its completion and any
        /// failure directly.
        /// </summary>
        public Task SaveClosedBreakingNews(Guid breakingNewsId)
        {
            return _hiddenPromotionManager.Add(breakingNewsId);
        }
    }
}
