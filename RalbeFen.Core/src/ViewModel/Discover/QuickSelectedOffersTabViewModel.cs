/*
 * Selected-offers tab for the quick flow. Like the quick discover tab, it takes its no-consent
 * empty-state text and its consent command from the quick-login factory.
 */
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.QuickLogin;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class QuickSelectedOffersTabViewModel : SelectedOffersTabViewModel
    {
        private readonly IQuickLoginFactory _quickLoginFactory;

        /// <summary>
        /// The factory picks one of the two wordings, and the choice is made again on every read.
        /// </summary>
        public override string NoConsentsEmptyStateDescription => _quickLoginFactory.GetSuitableFullLoginItem(
            Wording.PAGE_QUICK_DISCOVER_DESCRIPTION,
            Wording.PAGE_QUICK_DISCOVER_REGISTER_DESCRIPTION);

        public QuickSelectedOffersTabViewModel(IDiscoverService discoverService,
            IMvxMessenger mvxMessenger,
            IQuickLoginFactory quickLoginFactory)
            : base(discoverService, mvxMessenger)
        {
            _quickLoginFactory = quickLoginFactory;

            InitializeCommands();
        }

        private void InitializeCommands()
        {
            // Runs after the base constructor, so it replaces any GoToConsentsCommand the base
            // assigned. The argument matches the parent screen's analytics name,
            // QuickSelectedOffersView.
            GoToConsentsCommand = _quickLoginFactory.GetSuitableFullLoginCommand("QuickSelectedOffersView");
        }
    }
}
