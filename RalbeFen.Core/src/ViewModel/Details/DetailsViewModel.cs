/*
 * Shows the account details of one product. Prepare stores the navigation parameter, and
 * Initialize asks the product details service for the item list with the progress flag raised,
 * then publishes the items as one collection.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Details.Items;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Details
{
    public class DetailsViewModel : BaseViewModel<Product>
    {
        private readonly IProductDetailsService _productDetailsService;

        private Product _product;
        private MvxObservableCollection<IAccountDetailsItem> _items;
        public MvxObservableCollection<IAccountDetailsItem> Items
        {
            get => _items;
            private set => SetProperty(ref _items, value);
        }

        public override string AnalyticsViewName { get; set; } = "ProductDetailsView";

        public DetailsViewModel(IProductDetailsService productDetailsService)
        {
            _productDetailsService = productDetailsService;
            Title = Wording.PAGE_DETAILS_TITLE;
        }

        public override void Prepare(Product product)
        {
            // A null parameter is ignored, so _product keeps its earlier value, which is null on a
            // fresh instance.
            if (product == null)
            {
                return;
            }
            _product = product;
        }

        public override async Task Initialize()
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                var items = await _productDetailsService.GetAccountDetailsItemsForProduct(_product, this);
                // Items is replaced as a whole rather than filled in place, so bindings see one
                // property change instead of one notification per item.
                Items = new MvxObservableCollection<IAccountDetailsItem>(items);
            }, () => IsProgressVisible = false);
        }
    }
}
