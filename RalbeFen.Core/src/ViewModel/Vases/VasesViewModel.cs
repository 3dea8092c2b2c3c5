/*
 * Hosts the value-added services screen for one product as a set of page view models. Prepare
 * stores the product id, and Initialize looks up its user details, builds the pages and
 * initializes them together. The change command lets the user pick another product that has vases,
 * then reruns Prepare and Initialize with the new id. The search command opens
 * VasesSearchViewModel for the current product.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeProduct;
using RalbeFen.Core.ViewModel.Interfaces;
using RalbeFen.Core.ViewModel.Recharges.Items;
using RalbeFen.Core.ViewModel.Vases.Args;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class VasesViewModel : BaseViewModel<string>, IPagedViewModel
    {
        public override string AnalyticsViewName { get; set; } = "VasesMainView";
        
        private readonly IProductsService _productsService;
        private readonly IVasesService _vasesService;
        /// <summary>
        /// Starts empty, so Pages and IsMultiPage can be read before Initialize runs.
        /// </summary>
        private MvxObservableCollection<BasePageViewModel> _pages = new MvxObservableCollection<BasePageViewModel>();
        private bool _canShowChangeButton;
        private string _productId;
        private UserDetails _productDetail;

        public IMvxAsyncCommand OpenSearchCommand { get; private set; }
        public string SearchControlText => Wording.SEARCH_VAS_CONTROL_TEXT;
        /// <summary>
        /// A null Pages makes the lifted comparison false; two pages, for example, give true.
        /// </summary>
        public bool IsMultiPage => Pages?.Count > 1;

        public MvxObservableCollection<BasePageViewModel> Pages
        {
            get => _pages;
            set
            {
                // IsMultiPage is derived from Pages, so bindings are told it changed whenever a
                // new collection is set; adding items to the current collection does not raise it.
                if (SetProperty(ref _pages, value))
                {
                    RaisePropertyChanged(() => IsMultiPage);
                }
            }
        }

        public UserDetails ProductDetail
        {
            get => _productDetail;
            private set => SetProperty(ref _productDetail, value);
        }

        public IMvxAsyncCommand ChangeCommand { get; private set; }

        public bool CanShowChangeButton
        {
            get => _canShowChangeButton;
            private set => SetProperty(ref _canShowChangeButton, value);
        }
        
        public VasesViewModel(IProductsService productsService, IVasesService vasesService)
        {
            _productsService = productsService;
            _vasesService = vasesService;
            Title = Wording.PAGE_VAS_TITLE;

            InitializeCommands();
        }

        public override Task Initialize()
        {
            return HandleFuncAndErrors(LoadCategoriesAndPackages, () => { IsProgressVisible = false; });
        }

        public override void Prepare(string productId)
        {
            _productId = productId;
        }

        /// <summary>
        /// Each page is its own view model, so each one is told about the view's destruction before
        /// the base class handles its own.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            Pages?.ToList()
                  .ForEach(page => page.ViewDestroy(viewFinishing));
            
            base.ViewDestroy(viewFinishing);
        }

        private async Task LoadCategoriesAndPackages()
        {
            IsProgressVisible = true;

            // Asks the products service, with the HasVases predicate and a count of 2, whether the
            // change button should be shown.
            CanShowChangeButton = _productsService.AreEnoughMatchingProducts(product => product.HasVases, 2);

            // The result is read later by the page builder and by both commands.
            ProductDetail = _vasesService.GetUserDetails(_productId);

            // The iterator from GetPagesForProductDetails runs while this collection is built, so
            // the pages are constructed at this point.
            Pages = new MvxObservableCollection<BasePageViewModel>(GetPagesForProductDetails(ProductDetail));

            // Every page starts initializing before any of them is awaited; a failure in one comes
            // out of WhenAll into HandleFuncAndErrors.
            await Task.WhenAll(Pages
                .Select(page => page.Initialize())
                .ToList());
        }

        private void InitializeCommands()
        {
            ChangeCommand = new MvxAsyncCommand(async () => await HandleFuncAndErrors(
                async () =>
                {
                    IsProgressVisible = true;

                    // The progress indicator shows only while the product list loads and is hidden
                    // before the picker opens.
                    var products = await _productsService.GetProductsForActiveBillingAccount(this);

                    IsProgressVisible = false;

                    // Only products with vases are offered, and the current product is
                    // preselected.
                    var result = await NavigationService.Navigate<ChangeProductViewModel, ChangeProductArgs,
                                     ChangeProductResult>(new ChangeProductArgs
                                     {
                                         InitiallySelectedBusinessId = ProductDetail.Product.BusinessId,
                                         Title = Wording.PAGE_VASES_CHANGE_PRODUCT_TITLE,
                                         Description = Wording.PAGE_VASES_CHANGE_PRODUCT_DESCRIPTION,
                                         ProductBusinessIds = products
                                             .Where(p => p.HasVases)
                                             .Select(p => p.BusinessId)
                                             .ToList()
                                     });

                    // A null result or an empty ProductId means nothing was chosen, so the screen
                    // stays as it is; otherwise the screen reloads fully for the new product.
                    if (!string.IsNullOrEmpty(result?.ProductId))
                    {
                        Prepare(result.ProductId);
                        await Initialize();
                    }
                }, () => { IsProgressVisible = false; }));

            // Passes the current product's business id as Msisdn, together with both CRM ids and
            // the type; VasesSearchViewModel uses a non-empty FixCrm to choose the fix service.
            OpenSearchCommand = new MvxAsyncCommand(() => HandleFuncAndErrors(async () =>
                await NavigationService.Navigate<VasesSearchViewModel, VasesArgs>(new VasesArgs
                {
                    Msisdn = _productDetail.Product.BusinessId,
                    MobileCrm = _productDetail.Product.MobileCrmId,
                    FixCrm = _productDetail.Product.FixCrmId,
                    Type = _productDetail.Product.Type
                })));
        }

        private static IEnumerable<BasePageViewModel> GetPagesForProductDetails(UserDetails productDetail)
        {
            // Company-plan products get a packages page first, and every product gets the
            // categories page, so there are one or two pages.
            if (productDetail.Product.IsCompanyPlanName)
                yield return Mvx.IoCProvider.ConstructAndPrepareViewModel<VasesPackagesViewModel, string>(
                    productDetail.Product.BusinessId);

            yield return Mvx.IoCProvider.ConstructAndPrepareViewModel<VasesCategoriesViewModel, UserDetails>(productDetail);
        }
    }
}
