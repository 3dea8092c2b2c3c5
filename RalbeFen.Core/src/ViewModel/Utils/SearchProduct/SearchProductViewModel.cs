/*
 * Base for product search lists. SearchItems always starts with a header row at index 0, followed
 * by either product rows or a single empty state row. OpenSearchCommand marks the search as
 * active, loads the products once through GetProductsToSearch, and fills the list. Each change in
 * the header text calls SearchProduct, which filters the cached products and refills every row
 * after the header. Subclasses supply the products, the select command for each row, and how to
 * show or hide the list. CloseSearchCommand hides the list but keeps its items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using RalbeFen.Utils.Interfaces;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.IoC;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct;

/// <summary>
/// Each item type derives both from its base class and from TItemType, so the header, product rows
/// and empty state can share one SearchItems collection.
/// </summary>
public abstract class SearchProductViewModel<TItemType, TProductItemViewModel, TSearchHeader, TEmptyStateViewModel, TParameter>
    : BaseChildViewModel<TParameter> 
    where TProductItemViewModel : SearchProductItemViewModel, TItemType
    where TSearchHeader : SearchHeaderViewModel, TItemType
    where TEmptyStateViewModel : SearchEmptyStateItem, TItemType
{
    private bool _isSearchActive;
    /// <summary>
    /// Cached after the first load; later searches filter this set and never fetch it again.
    /// </summary>
    private IEnumerable<Product> _products;

    public MvxObservableCollection<TItemType> SearchItems { get; }
        
    public bool IsSearchActive
    {
        get => _isSearchActive;
        set
        {
            // SearchActiveChanged runs only when the value really changes, not on every
            // assignment.
            if (SetProperty(ref _isSearchActive, value))
            {
                SearchActiveChanged(_isSearchActive);
            }
        }
    }
        
    [MvxInject] 
    public ISearchProductService SearchProductService { get; init; }
    
    [MvxInject] 
    public IPlatformUtils PlatformUtils { get; init; }
    
    [MvxInject] 
    public IProductDetailsService ProductDetailsService { get; init; }

    public IMvxCommand CloseSearchCommand { get; private set; }
    
    public IMvxAsyncCommand OpenSearchCommand { get; private set; }

    public string SearchControlText => Wording.SEARCH_CONTROL_TEXT;

    protected SearchProductViewModel()
    {
        SearchItems = new MvxObservableCollection<TItemType>();

        // The commands read the injected properties only when they run, so injection after the
        // constructor is in time for them.
        InitializeCommands();
    }

    protected virtual void SearchActiveChanged(bool actualState)
    {
            
    }
    protected abstract Task<IEnumerable<Product>> GetProductsToSearch();
    
    protected abstract IMvxAsyncCommand CreateSelectCommand(BasicProductDetails productDetail);

    private async Task LoadAllProducts()
    {
        // More than one item means the header and results were built earlier; closing keeps them,
        // so reopening shows the last results and text again and does no reload.
        if (SearchItems.Count > 1)
        {
            ShowSearchItems();
            return;
        }
            
        var searchHeader = CreateSearchHeaderItem();
        SearchItems.Clear();
        SearchItems.Add(searchHeader);

        // On a first open that fails after this line, the cached products are reused on the next
        // open.
        _products ??= await GetProductsToSearch();
            
        var productDetails = ProductDetailsService.GetBasicProductsDetails(_products);
        GroupAndSetFoundProductItemsOrEmptyState(productDetails);
        
        ShowSearchItems();
    }

    private TSearchHeader CreateSearchHeaderItem()
    {
        return Mvx.IoCProvider.ConstructAndPrepareViewModel<TSearchHeader, SearchHeaderArgs>(
            new SearchHeaderArgs(
                SearchProduct,
                CloseSearchCommand,
                Wording.PAGE_SEARCH_PRODUCT_HINT));
    }

    private void InitializeCommands()
    {
        CloseSearchCommand = new MvxCommand(() =>
        {
            AnalyticsService.TrackButtonClick("closeSearch", AnalyticsViewName);

            PlatformUtils.HideKeyboard();
                
            // Clearing the flag first makes SearchProduct ignore any text change that arrives
            // while the list is being hidden.
            IsSearchActive = false;
            HideSearchItems();
        });
            
        OpenSearchCommand = new MvxAsyncCommand(() => 
            HandleFuncAndErrors(async () =>
            {
                AnalyticsService.TrackButtonClick("openSearch", AnalyticsViewName);
                    
                IsSearchActive = true;
                await LoadAllProducts();
            }));
    }

    /// <summary>
    /// Runs on every header text change; it returns at once while the search is closed.
    /// </summary>
    private void SearchProduct(string searchValue)
    {
        if (!IsSearchActive)
        {
            return;
        }
            
        var productDetails = SearchProductService.SearchProducts(searchValue, _products);
        GroupAndSetFoundProductItemsOrEmptyState(productDetails);

        ShowSearchItems();
    }
        
    protected abstract void HideSearchItems();

    protected abstract void ShowSearchItems();

    private void GroupAndSetFoundProductItemsOrEmptyState(IEnumerable<BasicProductDetails> products)
    {
        // Rows are rebuilt from new view models each time, with a new select command for each
        // product.
        ClearSearchItems();
            
        var productSearchItemsViewModels = products
            .Select(productDetail => new SearchProductItemArgs(productDetail, CreateSelectCommand(productDetail)))
            .Select(searchArgs => Mvx.IoCProvider.ConstructAndPrepareViewModel<TProductItemViewModel, SearchProductItemArgs>(searchArgs))
            .ToList();
            
        if (productSearchItemsViewModels.Any())
        {
            SearchItems.AddRange(productSearchItemsViewModels);
        }
        else
        {
            SetEmptyState();
        }
    }

    private void SetEmptyState()
    {
        // Built with IoCConstruct and not prepared, so its text is set by hand here.
        var emptyStateViewModel = Mvx.IoCProvider.IoCConstruct<TEmptyStateViewModel>();

        emptyStateViewModel.EmptyStateText = Wording.PAGE_SEARCH_EMPTY_STATE_TEXT;
            
        SearchItems.Add(emptyStateViewModel);
    }
        
    private void ClearSearchItems()
    {
        // Removes every row after index 0 and keeps the header; for example, Count 4 gives
        // RemoveRange(1, 3). An empty list is left as it is.
        if (SearchItems.Any())
        {
            SearchItems.RemoveRange(1, SearchItems.Count - 1);
        }
    }
}
