/*
 * Loads one tab of the selected-offers screen. Prepare hands the tab to the base, then stores the
 * selection args that GetSections uses to ask the discover service for only these offer ids within
 * the tab. Prepare must run before sections load, because GetSections dereferences the stored
 * args.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Model.Discover.Offers;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Discover
{
	public class SelectedOffersTabViewModel: BaseDiscoverTabViewModel, IMvxViewModel<(SelectedOffersArgs selectedOffersArgs, OfferTab tab)>
	{
		private readonly IDiscoverService _discoverService;
		private SelectedOffersArgs _selectedOffersArgs;
        
		public SelectedOffersTabViewModel(IDiscoverService discoverService, IMvxMessenger mvxMessenger) : base(mvxMessenger)
		{
			_discoverService = discoverService;
		}

		public void Prepare((SelectedOffersArgs selectedOffersArgs, OfferTab tab) parameter)
		{
			Prepare(parameter.tab);
			_selectedOffersArgs = parameter.selectedOffersArgs;
		}

		protected override Task<(bool sectionsHasConsents, OfferItemsCollectionViewModel offerItemsCollection)> GetSections()
		{
			return _discoverService.GetDiscoverSections(_selectedOffersArgs.OffersIds, this, Tab);
		}
	}
}
