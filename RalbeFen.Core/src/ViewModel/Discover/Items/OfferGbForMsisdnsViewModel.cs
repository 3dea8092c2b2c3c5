/*
 * Lets the user pick which phone number an offer's data applies to. LoadData fetches the user's
 * products, keeps the postpaid ones whose business id is in AvailableNumbers, rebuilds them as
 * selectable items and preselects the first. The change command opens a chooser screen with that
 * list and stores the pick. Each new choice replaces AnalyticsParameters with the chosen number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Products.Factories;
using RalbeFen.Core.ViewModel.ChangeProduct;
using RalbeFen.Core.ViewModel.ChangeProduct.Items;
using MvvmCross.Commands;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferGbForMsisdnsViewModel : BaseOfferManualInitializationItemViewModel
    {
        private readonly IProductsFactory _productsFactory;
        private readonly IProductsService _productsService;

        private ProductItem _firstProduct;

        public IList<ProductItem> AvailableProduct { get; set; }
        public bool IsChangeCommandVisible { get; private set; }
        public IMvxAsyncCommand ChangeCommand { get; private set; }
        public RichText Description { get; set; }
        public string ButtonText => Wording.CHANGE_UPPER;
        /// <summary>
        /// Must be set before LoadData, because filtering calls Contains on it.
        /// </summary>
        public IList<string> AvailableNumbers { get; set; }
        public ProductItem FirstProduct
        {
            get => _firstProduct;
            private set => SetProperty(ref _firstProduct, value);
        }
        public override string InfoText => Wording.OFFER_GB_FOR_MSISDNS_ERROR_MESSAGE;

        public OfferGbForMsisdnsViewModel(IProductsFactory productsFactory, IProductsService productsService)
        {
            _productsFactory = productsFactory;
            _productsService = productsService;
        }

        protected override async Task LoadData()
        {
            IList<Product> products = await _productsService.GetProductsForUser(this);

            AvailableProduct = FilterAndPrepareAvailableProducts(products.ToArray());
            // The change button shows only when there is a choice: three matching numbers show it,
            // one hides it.
            IsChangeCommandVisible = AvailableProduct.Count > 1;

            // At least one product must match, since First throws on an empty list.
            AvailableProduct.First().IsSelected = true;
            var firstProduct = AvailableProduct.First();
            FirstProduct = firstProduct;
            AnalyticsParameters = new Dictionary<string, string>
            {
                ["msisdn"] = firstProduct.Product.BusinessId
            };

            // Created after loading, so the chooser opens with the filtered list.
            InitializeChangeCommand();
        }

        private void InitializeChangeCommand()
        {
            ChangeCommand = new MvxAsyncCommand(async () =>
            {
                // Returns the chosen item, or null when the chooser closes without a pick, which
                // leaves the current number and analytics unchanged.
                ProductItem arguments = await NavigationService.Navigate<OfferGbForMsisdnsChooseNumberViewModel, IList<ProductItem>, ProductItem>(AvailableProduct);

                if (arguments == null)
                {
                    return;
                }

                FirstProduct = arguments;
                AnalyticsParameters = new Dictionary<string, string>
                {
                    ["msisdn"] = arguments.Product.BusinessId
                };
            });
        }

        private IList<ProductItem> FilterAndPrepareAvailableProducts(params Product[] products)
        {
            // Null input gives an empty list; null entries, non-postpaid products and numbers
            // outside AvailableNumbers are skipped.
            return products?.Where(product => product != null && product.IsPostpaid && AvailableNumbers.Contains(product.BusinessId))
                .Select(product => CreateProduct(product.BusinessId))
                .ToList() ?? new List<ProductItem>();
        }

        private ProductItem CreateProduct(string msisdn)
        {
            // Only the business id carries over, because each item wraps a new postpaid Product
            // rather than the fetched one.
            var product = new Product
            {
                BusinessId = msisdn,
                Type = CoreProductType.Postpaid
            };

            return _productsFactory.CreateSelectableProductItem(product, false, false, true);
        }
    }
}
