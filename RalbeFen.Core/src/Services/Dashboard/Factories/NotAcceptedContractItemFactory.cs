/*
 * Turns a sequence of order disposition details into one not-accepted-contracts collection view
 * model, using the injected MvvmCross IoC provider. The public method first builds an item view
 * model for each disposition. It then passes those items, with the parent analytics view name,
 * into the collection's prepare arguments.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.OrderDispositions;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.NotAcceptedContract;
using MvvmCross.IoC;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public class NotAcceptedContractItemFactory : INotAcceptedContractItemFactory
    {
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public NotAcceptedContractItemFactory(IMvxIoCProvider mvxIoCProvider)
        {
            _mvxIoCProvider = mvxIoCProvider;
        }

        public NotAcceptedContractCollectionViewModel CreateNotAcceptedContractCollectionForOrderDispositionDetails(IEnumerable<OrderDispositionDetails> dispositionDetailsList, string parentAnalyticsViewName)
        {
            var notAcceptedContractViewModels = CreateNotAcceptedContractItemViewModels(dispositionDetailsList);
            return _mvxIoCProvider.ConstructAndPrepareViewModel<NotAcceptedContractCollectionViewModel, DashboardNotAcceptedContractCollectionArgs>(
                    new DashboardNotAcceptedContractCollectionArgs(notAcceptedContractViewModels, parentAnalyticsViewName));
        }

        private IList<NotAcceptedContractViewModel> CreateNotAcceptedContractItemViewModels(IEnumerable<OrderDispositionDetails> dispositionDetailsList)
        {
            // Each item is prepared with only the confirmation end date and the customer request
            // id. ToList builds every item once, here, rather than again each time the collection
            // is enumerated. An empty input gives an empty list, so the collection is still
            // created.
            return dispositionDetailsList.Select(dispositionDetail => _mvxIoCProvider.ConstructAndPrepareViewModel<NotAcceptedContractViewModel, NotAcceptedContractArgs>(
                new NotAcceptedContractArgs(dispositionDetail.ConfirmationEndDate, dispositionDetail.CustomerRequestId))).ToList();
        }
    }
}
