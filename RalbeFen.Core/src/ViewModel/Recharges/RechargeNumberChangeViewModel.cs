/*
 * Loads the saved recharge numbers from the recharge service and shows them as a selectable list.
 * Select and delete commands are attached to every item, and the item whose number matches the
 * service's current number is marked. Selecting an item closes this screen and returns that item's
 * RechargeNumber to the caller. Deleting an item removes it from the list and from the service.
 * AreAnyNumbers is computed, so it is raised by hand whenever the list is replaced or shrinks.
 */
using System.Diagnostics.CodeAnalysis;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Recharges
{
    public class RechargeNumberChangeViewModel
        : BaseResultViewModel<RechargeNumber>
    {
        private readonly IRechargeService _rechargeService;
        private MvxObservableCollection<RechargeNumberSelectableItem>? _savedNumbers;

        public MvxObservableCollection<RechargeNumberSelectableItem>? SavedNumbers
        {
            get => _savedNumbers;
            set
            {
                // SetProperty returns true only when the reference really changes, and only then
                // is the computed AreAnyNumbers notified.
                if (SetProperty(ref _savedNumbers, value))
                    RaisePropertyChanged(() => AreAnyNumbers);
            }
        }

        public bool AreAnyNumbers => SavedNumbers != null && SavedNumbers.Any();

        public override string? AnalyticsViewName { get; set; } = "RechargeNumberChangeView";

        public RechargeNumberChangeViewModel(IRechargeService rechargeService)
        {
            _rechargeService = rechargeService;
            Title = Wording.PAGE_RECHARGES_FAVOURITE_NUMBERS_TITLE;
        }

        public override Task Initialize()
        {
            // The returned task completes only after the whole list has been loaded and published.
            return LoadSavedNumbers();
        }

        private async Task LoadSavedNumbers()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;

            var items = await _rechargeService.LoadNumbers();

            // Commands are attached before the collection is published, so every item is bound
            // with working handlers.
            foreach (var item in items)
                CreateItemCommands(item);

            var savedNumber = await _rechargeService.GetNumber();
            // Items are matched on their Number value, and only the first match is marked; with
            // duplicates, a single entry shows as selected.
            var activeItem = items.Where(i => i.RechargeNumber.Number == savedNumber.Number).ToList().FirstOrDefault();
            if (activeItem != null)
                activeItem.IsSelected = true;

            // Assigning a new collection goes through the setter, which also raises AreAnyNumbers.
            SavedNumbers = new MvxObservableCollection<RechargeNumberSelectableItem>(items);

            IsProgressVisible = false;
        }

        private void CreateItemCommands(RechargeNumberSelectableItem viewModel)
        {
            viewModel.SelectCommand = new MvxAsyncCommand(async () =>
            {
                RemoveActiveSelectFromItems();

                // The clearing pass has just set this item to false, so the toggle always leaves
                // it selected.
                viewModel.IsSelected = !viewModel.IsSelected;

                // The item's RechargeNumber becomes this screen's result for the caller awaiting
                // it.
                await NavigationService.Close(this, viewModel.RechargeNumber);
            });

            viewModel.DeleteCommand = new MvxAsyncCommand<IRemovableItem>(DeleteItem);
        }

        private async Task DeleteItem(IRemovableItem item)
        {
            // Removable items of any other type are ignored.
            if (!(item is RechargeNumberSelectableItem rechargeNumberSelectableItem))
                return;

            InvokeOnMainThread(() =>
            {
                SavedNumbers.Remove(rechargeNumberSelectableItem);
                // Remove changes the contents but not the reference, so the setter does not fire
                // and AreAnyNumbers must be raised here.
                RaisePropertyChanged(() => AreAnyNumbers);
            });
            AnalyticsService.TrackTileClick("remove", AnalyticsViewName);
            // The list has already been updated by this point, so the removal shows in the UI
            // before the service call completes.
            await _rechargeService.RemoveNumber(rechargeNumberSelectableItem.RechargeNumber);
        }

        private void RemoveActiveSelectFromItems()
        {
            foreach (var savedNumber in SavedNumbers)
            {
                savedNumber.IsSelected = false;
            }
        }
    }
}
