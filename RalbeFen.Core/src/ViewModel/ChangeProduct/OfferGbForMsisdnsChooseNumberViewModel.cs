/*
 * Shows a list of products passed in by the caller and lets the user select exactly one. Prepare
 * then closes the screen and returns the selected item. Each item's select command clears every
 * other item's flag and marks only itself. ChooseCommand closes the screen with the first item
 * whose flag is set.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.ChangeProduct.Items;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.ChangeProduct
{
	public class OfferGbForMsisdnsChooseNumberViewModel : BaseViewModel<IList<ProductItem>, ProductItem>
	{
		private MvxObservableCollection<ProductItem> _items;
		public MvxObservableCollection<ProductItem> Items
        {
			get => _items;
			private set => SetProperty(ref _items, value);
        }

		public string ButtonText => Wording.PAGE_USAGE_CHANGE_PRODUCT_TITLE;

		public IMvxAsyncCommand ChooseCommand { get; private set; }

		public OfferGbForMsisdnsChooseNumberViewModel()
		{
		}

		public override void Prepare(IList<ProductItem> parameter)
		{
			Items = new MvxObservableCollection<ProductItem>(parameter);
			// With an empty list, no select or choose commands are built, so ChooseCommand stays
			// null.
			if(!Items.Any())
            {
				return;
            }

			foreach (var productItem in Items)
			{
				// The lambda captures this iteration's productItem. Clearing every flag before
				// setting its own keeps at most one item selected at a time.
				productItem.SelectCommand = new MvxCommand(() =>
				{
                    foreach (var item in Items)
                    {
						item.IsSelected = false;
                    }

					productItem.IsSelected = true;
					ChooseCommand?.RaiseCanExecuteChanged();

					AnalyticsService.TrackTileClick("selectProduct", AnalyticsViewName);
				});
			}

			ChooseCommand = new MvxAsyncCommand(async () =>
			{
				// If nothing is selected, FirstOrDefault yields the default value, and the screen
				// closes with that.
				await NavigationService.Close(this, Items.FirstOrDefault(item => item.IsSelected));
			});
		}

		public override string AnalyticsViewName { get; set; } = "OfferGbForMsisdnsChooseNumberView";
	}
}
