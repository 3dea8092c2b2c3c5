/*
 * Discover tab view model that gets its sections from the discover service, passing itself and its
 * Tab so the base class can display the result.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.ViewModel.Discover.Items;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Discover;

public class DiscoverTabViewModel : BaseDiscoverTabViewModel
{
    private readonly IDiscoverService _discoverService;

    public DiscoverTabViewModel(IDiscoverService discoverService, IMvxMessenger mvxMessenger) : base(mvxMessenger)
    {
        _discoverService = discoverService;
    }

    protected override async Task<ValueTuple<bool, OfferItemsCollectionViewModel>> GetSections()
    {
        // The tuple from the service is returned unchanged, including its bool flag.
        return await _discoverService.GetDiscoverSections(this, Tab);
    }
}
