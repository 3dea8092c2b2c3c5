/*
 * Loads the card shortcuts section of the product dashboard by overriding the three hooks of
 * BaseDashboardLoadingSectionViewModel: the loaded items, the skeleton shown while loading and the
 * error card shown on failure. Loading initializes the injected shortcuts view model and returns
 * it as the only item. The error card's refresh command reruns the inherited Initialize to repeat
 * the load.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Services.DashboardOfProduct;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Errors;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.CommonSections
{
    public class CardsSectionViewModel : BaseDashboardLoadingSectionViewModel
    {
        private readonly ICardShortcutsViewModel _cardShortcutsViewModel;

        public CardsSectionViewModel(ICardShortcutsViewModel cardShortcutsViewModel)
        {
            _cardShortcutsViewModel = cardShortcutsViewModel;
        }

        protected override async Task<IList<IDashboardItem>> TryToLoadItems()
        {
            await _cardShortcutsViewModel.Initialize();

            // The explicit cast throws InvalidCastException at runtime if the shortcuts view model
            // does not implement IDashboardItem.
            var result = new List<IDashboardItem>
            {
                (IDashboardItem)_cardShortcutsViewModel
            };

            return result;
        }

        protected override IEnumerable<IDashboardItem> CreateSectionLoadingItems()
        {
            yield return new CardsLoadingViewModel();
        }

        protected override IEnumerable<IDashboardItem> CreateSectionErrorItems()
        {
            yield return new CardsErrorViewModel
            {
                RefreshCommand = new MvxAsyncCommand(Initialize)
            };
        }
    }
}
