/*
 * Fetches promotions from the Telvilin SDK and turns its callback-based result into an awaitable
 * task for the shared base source. GetPromotionsResponse builds one query and starts the SDK call
 * with a success listener and an error listener. It then awaits a TaskCompletionSource that the
 * listener the SDK invokes completes. The success listener maps each SDK promotion to the app's
 * model through the injected mapper, and the error listener turns the SDK payload into an
 * exception.
 */
using Com.Telvilin.Sdk.Core.Listeners;
using Com.Telvilin.Sdk.Promotions;
using Com.Telvilin.Sdk.Promotions.Model.Promotion;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.TelvilinPromotion;
using RalbeFen.Core.Utils.SemaphoreUtils;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Implementation
{
    public class PromotionSource : BasePromotionSource
    {
        private readonly IPromotionResponseMapper<Promotion> _mapper;

        public PromotionSource(IPromotionResponseMapper<Promotion> mapper,
            IPromotionCacheService promotionCacheService,
            ITelvilinAuthorizationService telvilinAuthorizationService,
            IUserService userService,
            ISemaphoreSlim promotionsSemaphoreSlim,
            IHiddenPromotionManager hiddenPromotionManager) : base(promotionCacheService, telvilinAuthorizationService, userService, promotionsSemaphoreSlim, hiddenPromotionManager)
        {
            _mapper = mapper;
        }

        protected override async Task<RalbeFen.Core.Model.TelvilinPromotion.PromotionResponse> GetPromotionsResponse()
        {
            var taskCompletionSource =
                new TaskCompletionSource<RalbeFen.Core.Model.TelvilinPromotion.PromotionResponse>();

            // Asks for the first page only, with at most 100 General and Custom promotions, so any
            // beyond the first 100 are not fetched by this call; the status list is left empty.
            var apiQuery = new PromotionsApiQuery
            {
                Limit = 100,
                Statuses = new List<PromotionStatus>(),
                Page = 1,
                IncludeMeta = true,
                SortParameters = GetSortParameters(),
                Types = new List<PromotionType> { PromotionType.General, PromotionType.Custom },
            };
            var dataApiCall = Promotions.GetPromotions(apiQuery);
            dataApiCall.Execute(new DiscoverSuccessListener(taskCompletionSource, _mapper),
                new DiscoverErrorListener(taskCompletionSource));

            // The await resumes only when one of the listeners calls SetResult or SetException on
            // the shared completion source.
            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// Sorts by priority, highest first. LinkedHashMap keeps insertion order, so if more keys
        /// are added later, they are applied in the order they are put.
        /// </summary>
        private static Java.Util.LinkedHashMap GetSortParameters()
        {
            var orderBy = new Java.Util.LinkedHashMap();
            orderBy.Put(PromotionSortingKey.Priority,
                Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder.Descending);

            return orderBy;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so the Java side of the SDK can call it back through
        /// IDataActionListener.
        /// </summary>
        private class DiscoverSuccessListener : Java.Lang.Object, IDataActionListener
        {
            private readonly TaskCompletionSource<RalbeFen.Core.Model.TelvilinPromotion.PromotionResponse>
                _completionSource;

            private readonly IPromotionResponseMapper<Promotion> _mapper;

            public DiscoverSuccessListener(
                TaskCompletionSource<RalbeFen.Core.Model.TelvilinPromotion.PromotionResponse> completionSource,
                IPromotionResponseMapper<Promotion> mapper)
            {
                _completionSource = completionSource;
                _mapper = mapper;
            }

            public void OnDataAction(Java.Lang.Object response)
            {
                try
                {
                    // A failed cast or mapper error is caught below and passed to the awaiting
                    // caller rather than thrown inside the SDK callback.
                    var promotionResponse = (Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionResponse)response;

                    var source = promotionResponse.Promotions.Select(item => _mapper.Map(item));

                    // ToArray forces the lazy Select to run here, inside the try, so mapping
                    // failures reach the catch.
                    _completionSource.SetResult(new RalbeFen.Core.Model.TelvilinPromotion.PromotionResponse
                    {
                        Data = source.ToArray()
                    });
                }
                catch (Exception exception)
                {
                    _completionSource.SetException(exception);
                }
            }
        }

        private class DiscoverErrorListener : Java.Lang.Object, IDataActionListener
        {
            private readonly TaskCompletionSource<RalbeFen.Core.Model.TelvilinPromotion.PromotionResponse>
                _completionSource;

            public DiscoverErrorListener(
                TaskCompletionSource<RalbeFen.Core.Model.TelvilinPromotion.PromotionResponse> completionSource)
            {
                _completionSource = completionSource;
            }

            public void OnDataAction(Java.Lang.Object response)
            {
                // Faults the task, so the await in GetPromotionsResponse rethrows this exception
                // to its caller.
                _completionSource.SetException(response.GetPromotionException());
            }
        }
    }
}
