/*
 * The usage screen for one product, chosen by the product id held in _productId. Initialize runs
 * LoadData, which resets the lists and asks the products service whether to show the change
 * button. It then reads the user details for that id, fetches the usage summary for that product
 * and builds the bound collections. ChangeAccountCommand lets the user pick another product that
 * has usage and, if an id comes back, stores it and runs LoadData again. Both flows run through
 * HandleFuncAndErrors and pass a second delegate that clears the progress flag. Fixed-line
 * products get a labeled enabled section and hide the summary view, while other products get a
 * single unlabeled section.
 */
using RalbeFen.Api.Online;
using System;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Args;
using System.Linq;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Usage.Summary;
using RalbeFen.Core.ViewModel.Usage.Details;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Recharges.Items;
using MvvmCross.ViewModels;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Services.Products;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.ChangeProduct;

namespace RalbeFen.Core.ViewModel.Usage
{
    public class UsageViewModel : BaseViewModel<UsageViewArgs>
    {
        private readonly IUsagesService _usagesService;
        private readonly IProductsService _productsService;
        private readonly IVasesService _vasesService;

        private UserDetails _productDetail;
        private string _productId;
        private bool _isChangeButtonVisible;
        /// <summary>
        /// Starts true, and stays so until a product that is not null arrives through
        /// ProductDetail.
        /// </summary>
        private bool _isUsageSummaryViewShown = true;
        private bool _showSummaryList = true;
        private ObservableCollection<IUsageSummaryViewModel> _summaryViewModels = new ObservableCollection<IUsageSummaryViewModel>();
        private MvxObservableCollection<UsageTileCollection> _usageItems = new MvxObservableCollection<UsageTileCollection>();
        private UsageDetails<IUsageSummaryViewModel> _usageDetails;

        public override string AnalyticsViewName { get; set; } = "UsageView";

        public IMvxAsyncCommand ChangeAccountCommand { get; set; }
        public string EmptyContentTitle => Wording.PAGE_USAGE_EMPTY_CONTENT_TITLE;
        public string EmptyContentDescription => string.Empty;

        
        public bool IsChangeButtonVisible
        {
            get => _isChangeButtonVisible;
            set => SetProperty(ref _isChangeButtonVisible, value);
        }

        public bool ShowSummaryList
        {
            get => _showSummaryList;
            set => SetProperty(ref _showSummaryList, value);
        }

        public UserDetails ProductDetail
        {
            get => _productDetail;
            set
            {
                SetProperty(ref _productDetail, value);
                // A null detail or a null product leaves the summary view flag as it was.
                // Otherwise, fixed products hide it.
                if (ProductDetail?.Product != null)
                {
                    IsUsageSummaryViewShown = !ProductDetail.Product.IsFixProduct;
                }
            }
        }

        public ObservableCollection<IUsageSummaryViewModel> SummaryViewModels
        {
            get => _summaryViewModels;
            set
            {
                SetProperty(ref _summaryViewModels, value);
            }
        }

        public MvxObservableCollection<UsageTileCollection> UsageItems
        {
            get => _usageItems;
            set
            {
                SetProperty(ref _usageItems, value);
            }
        }

        public UsageDetails<IUsageSummaryViewModel> UsageDetails
        {
            get => _usageDetails;
            set
            {
                SetProperty(ref _usageDetails, value);
                // Requires a non-null value, since UsageItems is read at once. An empty item list
                // hides the summary list.
                ShowSummaryList = value.UsageItems.Any();
            }
        }

        public bool IsUsageSummaryViewShown
        {
            get => _isUsageSummaryViewShown;
            set => SetProperty(ref _isUsageSummaryViewShown, value);
        }

        public UsageViewModel(IUsagesService usagesService, IVasesService vasesService, IProductsService productsService)
        {
            _vasesService = vasesService;
            _productsService = productsService;
            _usagesService = usagesService;
            // Commands are created here, so they exist before any binding reads them.
            InitCommands();
            Title = Wording.PAGE_USAGE_TITLE;
        }

        public override Task Initialize()
        {
            return LoadData();
        }

        public override void Prepare(UsageViewArgs parameter)
        {
            // With no args, _productId keeps its current value, which is null on first use.
            if (parameter == null) return;
            _productId = parameter.ProductId;
        }

        private void InitCommands()
        {
            ChangeAccountCommand = new MvxAsyncCommand(() =>
            {
                return HandleFuncAndErrors
                (async () =>
                    {
                        // The spinner covers only the product fetch. It is switched off before
                        // navigating, because the wait on the picker is up to the user.
                        IsProgressVisible = true;

                        List<Product> products = await _productsService.GetProductsForActiveBillingAccount(this);

                        IsProgressVisible = false;

                        // Reads ProductDetail, so LoadData must have set it first. Only products
                        // with HasUsage are offered, identified by business id.
                        var args = new ChangeProductArgs()
                        {
                            InitiallySelectedBusinessId = ProductDetail.Product.BusinessId,
                            Title = Wording.PAGE_USAGE_CHANGE_PRODUCT_TITLE,
                            Description = Wording.PAGE_USAGE_CHANGE_PRODUCT_DESCRIPTION,
                            ProductBusinessIds = products.Where((p) => { return p.HasUsage; }).Select((p) => { return p.BusinessId; }).ToList()
                        };

                        ChangeProductResult result = await NavigationService.Navigate<ChangeProductViewModel, ChangeProductArgs, ChangeProductResult>(args);

                        // A null result or an empty id, such as when the picker closes without a
                        // choice, leaves the current product and data untouched.
                        if (!string.IsNullOrEmpty(result?.ProductId))
                        {
                            _productId = result.ProductId;
                            await LoadData();
                        }
                    }, () =>
                    {
                        IsProgressVisible = false;
                    });

            });
        }

        private Task LoadData()
        {
            return HandleFuncAndErrors
            (async () =>
                {
                    IsProgressVisible = true;
                    // Reset to true here, because the UsageDetails setter below recomputes it from
                    // the fetched items.
                    ShowSummaryList = true;
                    // Clears the existing collections in place, so bound lists empty while the new
                    // data loads.
                    ClearLists();
                    // Passes a HasUsage filter and a count of 2 to the service, whose answer
                    // decides whether the change button appears.
                    IsChangeButtonVisible = _productsService.AreEnoughMatchingProducts((product) => { return product.HasUsage; }, 2);
                    // Must come before the usage fetch, which takes ProductDetail.Product. Setting
                    // it also updates IsUsageSummaryViewShown.
                    ProductDetail = _vasesService.GetUserDetails(_productId);
                    UsageDetails = await _usagesService.GetUsageSummaryDetails(ProductDetail.Product, this);
                    // Runs last, since it reads both ProductDetail and UsageDetails.
                    await SetUsageCollections();
                }, () =>
                {

                    IsProgressVisible = false;
                });
        }

        private void ClearLists()
        {
            SummaryViewModels.Clear();
            UsageItems.Clear();
        }

        private async Task SetUsageCollections()
        {
            // Replaces the summary collection with a new copy of the fetched items, rather than
            // filling the cleared one.
            SummaryViewModels = new ObservableCollection<IUsageSummaryViewModel>(UsageDetails.UsageItems);

            // For example, a fixed product with three items ends with one enabled section of three
            // tiles in UsageItems. SummaryViewModels then holds four entries: the group header
            // first, then the three items.
            if (ProductDetail.Product.IsFixProduct)
            {
                if (UsageDetails.UsageItems.Any())
                {
                    var enabledItems = new MvxObservableCollection<UsageTileCollection>();
                    enabledItems.Add(new UsageTileCollection(Wording.PAGE_USAGE_ENABLED, UsageDetails.UsageItems));
                    UsageItems = enabledItems;
                    SummaryViewModels.Insert(0, new UsageGroupItem() { GroupLabel = Wording.PAGE_USAGE_ENABLED });
                }
                else
                {
                    // With no items, a single empty section is added to the collection ClearLists
                    // emptied, so the view shows its empty state.
                    UsageItems.Add(UsageTileCollection.CreateEmptySection());
                }
            }
            else
            {
                var items = new MvxObservableCollection<UsageTileCollection>();
                // Non-fixed products always get exactly one section with no title, even when it
                // holds no items.
                items.Add(new UsageTileCollection(string.Empty, UsageDetails.UsageItems));
                UsageItems = items;
            }
        }

    }
}
