/*
 * Product search screen that lists every product at start and replaces the list with matches as
 * the search text changes. Loading starts in the constructor: it builds the header item,
 * subscribes to the header's property changes and fills Items from GetAllProducts. Edits in the
 * header flow through HeaderItemPropertyChanged into SearchInput, which runs a search and rebuilds
 * Items, showing one empty-state item when nothing matches. Each product item gets its own select
 * command, which reads the parent type stored by Prepare when it runs. What a selection does
 * depends on that parent type.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using RalbeFen.Core.Services.Utils;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.ViewModel._base;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Base;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Usage.Account;
using RalbeFen.Core.ViewModel.Utils.Items;
using MvvmCross.ViewModels;
using RalbeFen.Core.ViewModel.ChangeProduct;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct
{
    public class SearchProductViewModel : BaseViewModel<SearchProductViewModelArgs>, ISearchProductItemViewModel, IAccountUsageItem
    {
        private readonly IPlatformUtils _platformUtils;
        private readonly ISearchProductService _searchProductService;

        private MvxObservableCollection<ISearchProductItemViewModel> _items;
        private SearchProductHeaderItemViewModel _headerItem;
        private SearchParentScreenType _parentType;
        private BaseViewModel _parentViewModel;
        private string _searchInput;
        private bool _isSearchActive;

        public IMvxCommand CloseSearchCommand { get; private set; }
        public MvxCommand OpenSearchCommand { get; private set; }

        public override string AnalyticsViewName => "SearchProductView";

        public string SearchInput
        {
            get => _searchInput;
            set
            {
                // SetProperty returns false when the value is unchanged, so setting the same text
                // again starts no search. The search task is started without being awaited, so the
                // setter returns before results arrive.
                if (SetProperty(ref _searchInput, value))
                {
                    SearchProduct(_searchInput).GetAwaiter();
                }
            }
        }

        public SearchProductHeaderItemViewModel HeaderItem
        {
            get => _headerItem;
            private set => SetProperty(ref _headerItem, value);
        }

        public MvxObservableCollection<ISearchProductItemViewModel> Items
        {
            get => _items;
            private set => SetProperty(ref _items, value);
        }

        public bool IsSearchActive
        {
            get => _isSearchActive;
            set => SetProperty(ref _isSearchActive, value);
        }

        public SearchProductViewModel(ISearchProductService searchProductService, IPlatformUtils platformUtils)
        {
            _searchProductService = searchProductService;
            _platformUtils = platformUtils;

            // The list starts with an empty collection so that Clear and Add in the loading and
            // search steps never meet a null Items.
            IsSearchActive = true;
            Items = new MvxObservableCollection<ISearchProductItemViewModel>();
            // Loading begins here, inside the constructor, and may run before Prepare; the select
            // commands still see Prepare's parent type because their closures read _parentType
            // only when executed.
            MvxNotifyTask.Create(Initialize());
            InitializeCommands();
        }

        public async override sealed Task Initialize()
        {
            await LoadAllProducts();
        }

        public override void Prepare(SearchProductViewModelArgs parameter)
        {
            // Overrides the IsSearchActive value the constructor set to true.
            IsSearchActive = parameter.IsActive;
            _parentType = parameter.ParentType;
            // Only a ChangeProductViewModel parent is kept; any other parent leaves
            // _parentViewModel null, and a ChangeProduct selection then closes nothing.
            if (parameter.ParentViewModel is ChangeProductViewModel viewModel)
                _parentViewModel = viewModel;
        }

        private async Task LoadAllProducts()
        {
            HeaderItem = Mvx.IoCProvider.ConstructAndPrepareViewModel<SearchProductHeaderItemViewModel>();
            HeaderItem.PropertyChanged += HeaderItemPropertyChanged;
            // The header is created and subscribed before the product call is awaited, so search
            // text typed during loading already reaches SearchInput.
            var products = await _searchProductService.GetAllProducts(this);
            Items.Clear();
            AddSearchItems(products);
        }

        private void InitializeCommands()
        {
            CloseSearchCommand = new MvxCommand(() =>
            {
                AnalyticsService.TrackButtonClick("closeSearch", AnalyticsViewName);
                IsSearchActive = false;
            });

            OpenSearchCommand = new MvxCommand(() =>
            {
                AnalyticsService.TrackButtonClick("openSearch", AnalyticsViewName);
                IsSearchActive = true;
            });
        }

        private async Task SearchProduct(string searchValue)
        {
            LoadAndCreateProductCards(await _searchProductService.SearchProducts(searchValue, this));
        }

        private void LoadAndCreateProductCards(IReadOnlyCollection<ProductDetail> products)
        {
            Items.Clear();

            // With no matches, a new collection holding only the empty-state item replaces Items,
            // which raises the Items change through SetProperty. With matches, the existing
            // collection is refilled instead.
            if (products.Count == 0)
            {
                var emptyItems = new MvxObservableCollection<ISearchProductItemViewModel>();
                emptyItems.Add(Mvx.IoCProvider.ConstructAndPrepareViewModel<SearchProductItemEmptyStateViewModel>());
                Items = emptyItems;
            }
            else
            {
                AddSearchItems(products);
            }
        }

        private void AddSearchItems(IEnumerable<ProductDetail> products)
        {
            foreach (var productDetail in products)
            {
                var arg = new SearchProductItemArgs(productDetail, CreateSelectCommand(productDetail));
                var item = Mvx.IoCProvider.ConstructAndPrepareViewModel<SearchProductItemViewModel, SearchProductItemArgs>(arg);
                Items.Add(item);
            }

            // Raised once after the loop; for example, three products give three Add notifications
            // from the collection, followed by this single Items change.
            RaisePropertyChanged(() => Items);
        }

        private void HeaderItemPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // nameof yields "SearchInput", which equals the header item's property name, so
                // this case fires when the header text changes.
                case nameof(SearchInput):
                    SearchInput = HeaderItem.SearchInput;
                    break;
                case nameof(IsSearchActive):
                    IsSearchActive = HeaderItem.IsSearchActive;
                    // Every change of the header's active flag also hides the keyboard, whether
                    // search was opened or closed.
                    _platformUtils.HideKeyboard();
                    break;
            }
        }

        private MvxAsyncCommand CreateSelectCommand(ProductDetail productDetail)
        {
            // The command captures productDetail, so every item selects its own product id.
            return new MvxAsyncCommand(async () =>
            {
                // For the ChangeProduct parent, the parent screen is closed with a
                // ChangeProductResult carrying this product id; for Usage, a UsageViewModel is
                // opened with the same id. Any other parent type leaves the command with nothing
                // to do.
                if (_parentType == SearchParentScreenType.ChangeProduct)
                {
                    AnalyticsService.TrackButtonClick("select", AnalyticsViewName);
                    var changeProductResult = new ChangeProductResult
                    {
                        ProductId = productDetail.Product.ProductId
                    };
                    if (_parentViewModel is ChangeProductViewModel viewModel)
                    {
                        await NavigationService.Close(viewModel, changeProductResult);
                    }
                }

                if (_parentType == SearchParentScreenType.Usage)
                {
                    await NavigationService.Navigate<UsageViewModel, string>(productDetail.Product.ProductId);
                }
            });
        }
    }
}
