/*
 * Discover tab for the quick flow. Its no-consent empty-state text and its consent command come
 * from the quick-login factory instead of the base tab.
 */
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.QuickLogin;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class QuickDiscoverTabViewModel : DiscoverTabViewModel
    {
        private readonly IQuickLoginFactory _quickLoginFactory;

        /// <summary>
        /// The factory picks one of the two wordings, and the choice is made again on every read.
        /// </summary>
        public override string NoConsentsEmptyStateDescription => _quickLoginFactory.GetSuitableFullLoginItem(
            Wording.PAGE_QUICK_DISCOVER_DESCRIPTION,
            Wording.PAGE_QUICK_DISCOVER_REGISTER_DESCRIPTION);

        public QuickDiscoverTabViewModel(IDiscoverService discoverService, 
            IQuickLoginFactory quickLoginFactory,
            IMvxMessenger mvxMessenger)
            : base(discoverService, mvxMessenger)
        {
            _quickLoginFactory = quickLoginFactory;

            InitializeCommands();
        }

        private void InitializeCommands()
        {
            // Runs after the base constructor, so it replaces any GoToConsentsCommand the base
            // assigned. The argument matches the parent screen's analytics name,
            // QuickDiscoverView.
            GoToConsentsCommand = _quickLoginFactory.GetSuitableFullLoginCommand("QuickDiscoverView");
        }
    }
}
