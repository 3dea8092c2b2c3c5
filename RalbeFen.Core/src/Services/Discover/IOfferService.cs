/*
 * Extends the collection offer service for Offer with an asynchronous lookup by Guid; the business
 * id defaults to an empty string.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover
{
    public interface IOfferService : ICollectionOfferService<Offer>
    {
        Task<BaseOfferViewModel> GetOfferById(Guid id, BaseViewModel viewModel, string businessId = "");
    }
}
