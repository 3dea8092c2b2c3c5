/*
 * Shows discover tabs limited to a chosen set of offers. Prepare stores the args and Initialize
 * runs the base start-up. GetTabs asks the discover service for tabs covering the chosen offer
 * ids, and CreateTabPages builds one SelectedOffersTabViewModel per tab.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using MvvmCross.Plugin.Messenger;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class SelectedOffersViewModel : BaseDiscoverViewModel, IMvxViewModel<SelectedOffersArgs>
    {
        private readonly IDiscoverService _discoverService;
        private readonly IMvxMessenger _messenger;
        private readonly IMvxIoCProvider _mvxIoCProvider;

        protected SelectedOffersArgs SelectedOffersArgs { get; private set; }
        public override string AnalyticsViewName { get; set; } = "SelectedOffersView";

		public SelectedOffersViewModel(
        	IDiscoverService discoverService,
        	IMvxMessenger messenger,
        	IUserService userService,
        	IMvxIoCProvider mvxIoCProvider,
            IPlatformUtils platformUtils) : base(discoverService, messenger, userService, mvxIoCProvider, platformUtils)
        {
	        _discoverService = discoverService;
	        _messenger = messenger;
            _mvxIoCProvider = mvxIoCProvider;
        }

        public override Task Initialize()
        {
            return StartInitialization();
        }
        
        public void Prepare(SelectedOffersArgs parameter)
        {
            SelectedOffersArgs = parameter;
        }
        
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            
            // The null check means the view model subscribes only once across repeated
            // appearances. The handler runs on a thread-pool thread and reinitializes when the
            // message's type is this class or one of its bases. A RefreshMessage aimed at
            // BaseDiscoverViewModel, as published after voucher activation, therefore reloads this
            // screen too.
            if (RefreshToken is null)
            {
	            RefreshToken = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(async refreshMessage =>
	            {
		            if (refreshMessage.ViewModelToRefreshType.IsAssignableFrom(GetType()))
                    {
	                    await StartInitialization();
                    }
	            });
            }
        }
        
        protected override Task<List<OfferTab>> GetTabs()
        {
	        return _discoverService.GetTabs(SelectedOffersArgs.OffersIds, this);
        }

        protected override IEnumerable<BasePageViewModel> CreateTabPages(IEnumerable<OfferTab> tabs)
        {
	        // Every tab page is prepared with the same SelectedOffersArgs instance plus its own
	        // tab, so all pages filter by the same offer ids.
	        return tabs.Select(tab => _mvxIoCProvider.ConstructAndPrepareViewModel<SelectedOffersTabViewModel, (SelectedOffersArgs, OfferTab)>((SelectedOffersArgs, tab)));
        }
    }
}
