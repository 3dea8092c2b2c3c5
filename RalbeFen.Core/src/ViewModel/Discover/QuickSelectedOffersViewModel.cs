/*
 * Quick-flow selected-offers screen. Everything except its analytics name and the type of its tab
 * pages comes from SelectedOffersViewModel. Each tab is built from the screen's SelectedOffersArgs
 * together with one OfferTab.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class QuickSelectedOffersViewModel : SelectedOffersViewModel
    {
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public override string AnalyticsViewName { get; set; } = "QuickSelectedOffersView";

        public QuickSelectedOffersViewModel(IDiscoverService discoverService,
            IMvxMessenger messenger,
            IUserService userService,
            IMvxIoCProvider mvxIoCProvider,
            IPlatformUtils platformUtils) 
            : base(discoverService,
                messenger,
                userService,
                mvxIoCProvider,
                platformUtils)
        {
            _mvxIoCProvider = mvxIoCProvider;
        }

        protected override IEnumerable<BasePageViewModel> CreateTabPages(IEnumerable<OfferTab> tabs)
        {
            // Every tab receives the same SelectedOffersArgs value paired with its own tab in a
            // tuple. The lambda reads that value when the deferred sequence is enumerated, not
            // when CreateTabPages is called. Each enumeration constructs new
            // QuickSelectedOffersTabViewModel instances.
            return tabs.Select(tab => _mvxIoCProvider.ConstructAndPrepareViewModel<QuickSelectedOffersTabViewModel, (SelectedOffersArgs offersArgs, OfferTab tab)>((SelectedOffersArgs, tab)));
        }
    }
}
