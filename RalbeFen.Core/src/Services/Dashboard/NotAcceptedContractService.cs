/*
 * Turns the order disposition details fetched for a view model into one dashboard item, returned
 * either inside a list or as a tab item. Both public methods share the private fetch, which
 * reports any exception to analytics under the view model's analytics name and returns an empty
 * list. Each public method then returns an Attempt with no result when the list is empty.
 * Otherwise the factory builds one item from the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.OrderDispositions;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Dashboard.Factories;
using RalbeFen.Core.Services.OrderDispositions;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.Services.Dashboard
{
    /// <summary>
    /// Builds the unsigned-contract items. Failures are reduced to an empty list, so callers see
    /// only a successful or empty Attempt.
    /// </summary>
    public class NotAcceptedContractService : INotAcceptedContractService
    {
        private readonly IAnalyticsService _analyticsService;
        private readonly IOrderDispositionsService _orderDispositionsService;
        private readonly INotAcceptedContractItemFactory _notAcceptedContractItemFactory;

        public NotAcceptedContractService(IAnalyticsService analyticsService, IOrderDispositionsService orderDispositionsService, INotAcceptedContractItemFactory notAcceptedContractItemFactory)
        {
            _orderDispositionsService = orderDispositionsService;
            _notAcceptedContractItemFactory = notAcceptedContractItemFactory;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// The returned list holds at most one item, because the factory builds a single item from
        /// all details; for example, three pending contracts still give a list of length one.
        /// </summary>
        public async Task<Attempt<IList<IDashboardItem>>> TryGetNotAcceptedContractCollection(BaseViewModel actualViewModel)
        {
            IList<OrderDispositionDetails> orderDispositionDetails = await GetOrderDispositionDetailsList(actualViewModel);

            // No contracts gives an Attempt without a result rather than an empty collection item.
            if (!orderDispositionDetails.Any()) return new Attempt<IList<IDashboardItem>>();
            
            // A null view model passes a null analytics name to the factory.
            var orderDispositionViewModel = _notAcceptedContractItemFactory.CreateNotAcceptedContractCollectionForOrderDispositionDetails(orderDispositionDetails, actualViewModel?.AnalyticsViewName);
            return new Attempt<IList<IDashboardItem>>(new List<IDashboardItem> { orderDispositionViewModel });
        }

        public async Task<Attempt<ITabItemViewModel>> TryGetNotAcceptedContractCollectionForTab(BaseViewModel actualViewModel)
        {
            IList<OrderDispositionDetails> orderDispositionDetails = await GetOrderDispositionDetailsList(actualViewModel);

            // Same emptiness rule as the list variant, but the factory result is wrapped directly
            // as the tab item.
            if (!orderDispositionDetails.Any()) return new Attempt<ITabItemViewModel>();
            return new Attempt<ITabItemViewModel> (_notAcceptedContractItemFactory.CreateNotAcceptedContractCollectionForOrderDispositionDetails(orderDispositionDetails, actualViewModel?.AnalyticsViewName));            
        }

        private async Task<IList<OrderDispositionDetails>> GetOrderDispositionDetailsList(BaseViewModel actualViewModel)
        {
            try
            {
                // Only this call is guarded. A factory exception in the public methods happens
                // outside the try and still reaches the caller.
                Attempt<IList<OrderDispositionDetails>> orderDispositionsDetails = await _orderDispositionsService.GetOrderDispositionsDetails(actualViewModel);
                // A failed attempt or an empty list both become a fresh empty list, so callers
                // never get null.
                return orderDispositionsDetails.TryResult(out IList<OrderDispositionDetails> orderDispositionDetailsList) ? orderDispositionDetailsList.Count > 0 ? orderDispositionDetailsList : new List<OrderDispositionDetails>() : new List<OrderDispositionDetails>();
            }

            catch (RalbeFen.Api.Online.Errors.ApiResponseException ex)
            {
                // API failures get their own tracking call. This handler must stay before the
                // general catch, since C# rejects a catch clause that an earlier one already
                // covers.
                _analyticsService.TrackApiException(ex, actualViewModel?.AnalyticsViewName);
                return new List<OrderDispositionDetails>();
            }

            catch (Exception ex)
            {
                // Every other exception is tracked generically and also ends as an empty list, so
                // callers cannot tell a failure from having no contracts.
                _analyticsService.TrackException(ex, actualViewModel?.AnalyticsViewName);
                return new List<OrderDispositionDetails>();
            }
        }
    }
}
