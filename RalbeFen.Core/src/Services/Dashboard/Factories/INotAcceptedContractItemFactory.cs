/*
 * Builds one collection view model from a sequence of order disposition details and passes on the
 * parent analytics view name.
 */
using RalbeFen.Core.Model.OrderDispositions;
using RalbeFen.Core.ViewModel.Dashboard.NotAcceptedContract;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public interface INotAcceptedContractItemFactory
    {
        NotAcceptedContractCollectionViewModel CreateNotAcceptedContractCollectionForOrderDispositionDetails(IEnumerable<OrderDispositionDetails> dispositionDetailsList, string parentAnalyticsViewName);
    }
}
