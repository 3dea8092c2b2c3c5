/*
 * Declares loading of discover tabs and sections, each with an overload that also takes a list of
 * Guid ids. Section calls return a bool flag alongside the collection and accept an optional tab
 * that defaults to null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Items;

namespace RalbeFen.Core.Services.Discover
{
    public interface IDiscoverService
    {
        Task<List<OfferTab>> GetTabs(BaseViewModel viewModel);
        Task<List<OfferTab>> GetTabs(List<System.Guid> ids, BaseViewModel viewModel);
        Task<(bool, OfferItemsCollectionViewModel)> GetDiscoverSections(BaseViewModel viewModel, OfferTab offerTab = null);
        Task<(bool, OfferItemsCollectionViewModel)> GetDiscoverSections(List<System.Guid> ids, BaseViewModel viewModel, OfferTab offerTab = null);
    }
}
