/*
 * Quick-flow discover screen. Everything except its analytics name and the type of its tab pages
 * comes from DiscoverViewModel. It keeps its own reference to the IoC provider so it can build
 * those tabs.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Plugin.Messenger;
using MvvmCross.IoC;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class QuickDiscoverViewModel : DiscoverViewModel
    {
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public override string AnalyticsViewName { get; set; } = "QuickDiscoverView";

        public QuickDiscoverViewModel(IDiscoverService discoverService,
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

        /// <summary>
        /// Each OfferTab becomes a constructed and prepared QuickDiscoverTabViewModel. Select is
        /// deferred, so every enumeration of the result builds new tab view models.
        /// </summary>
        protected override IEnumerable<BasePageViewModel> CreateTabPages(IEnumerable<OfferTab> tabs)
        {
            return tabs.Select(tab => _mvxIoCProvider.ConstructAndPrepareViewModel<QuickDiscoverTabViewModel, OfferTab>(tab));
        }
    }
}
