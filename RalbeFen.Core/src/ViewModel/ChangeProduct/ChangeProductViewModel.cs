/*
 * Shows a list of products the user can pick from and returns the choice to the caller as a
 * ChangeProductResult. Prepare stores the arguments and builds both commands. Initialize then
 * loads items from the products service, wires a single-selection command onto each item and
 * creates a search view model over the same products. Both paths, selecting a tile and pressing
 * select or choosing a search hit, end in SelectProduct, which closes the screen with the chosen
 * ids.
 */
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeProduct.Items;
using RalbeFen.Core.ViewModel.ChangeProduct.Search;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.ChangeProduct;

public class ChangeProductViewModel : BaseViewModel<ChangeProductArgs, ChangeProductResult>
{
    private readonly IProductsService _productsService;
    private string _description;
    private string _initiallySelectedBusinessId;
    private IList<string> _businessIds;
    private bool _includeLinkedAccountsProducts;
    private ChangeProductSearchViewModel _changeProductSearchViewModel;
        
    public ChangeProductSearchViewModel ChangeProductSearchViewModel
    {
        get => _changeProductSearchViewModel;
        // Recomputes whether search can open, since OpenSearchCommand can only execute once this
        // child exists; this relies on Prepare having already created the command.
        private set => SetProperty(ref _changeProductSearchViewModel,
                value,
                () => OpenSearchCommand.RaiseCanExecuteChanged());
    }

    public string Description
    {
        get => _description;
        private set => SetProperty(ref _description, value);
    }

    public IMvxAsyncCommand SelectCommand { get; private set; }

    public IMvxAsyncCommand OpenSearchCommand { get; private set; }
        
    public string SearchControlText => Resources.Wording.SEARCH_CONTROL_TEXT;

    public MvxObservableCollection<ProductItem> ProductItems { get; } = new();

    public override string AnalyticsViewName { get; set; } = "ChangeProductView";

    public ChangeProductViewModel(IProductsService productsService)
    {
        _productsService = productsService;
    }

    public override void Prepare(ChangeProductArgs changeProductArgs)
    {
        _initiallySelectedBusinessId = changeProductArgs.InitiallySelectedBusinessId;
        _businessIds = changeProductArgs.ProductBusinessIds;
        _includeLinkedAccountsProducts = changeProductArgs.IncludeLinkedAccountsProducts;
            
        Title = changeProductArgs.Title;
        Description = changeProductArgs.Description;
        // Commands are built here, before Initialize, because loading later raises their
        // CanExecuteChanged without null checks.
        InitializeCommands();
    }

    public override async Task Initialize()
    {
        // The second callback resets the progress flag that LoadAndPrepareProductItems turns on.
        await HandleFuncAndErrors(LoadAndPrepareProductItems, () => IsProgressVisible = false);
    }

    private async Task LoadAndPrepareProductItems()
    {
        IsProgressVisible = true;

        var productItems = (await _productsService.GetProductItems(_initiallySelectedBusinessId, _businessIds,
                _includeLinkedAccountsProducts, this))
            .ToList();
            
        // With no products the method stops here: ProductItems stays empty and no search view
        // model is created, so neither select nor search can execute.
        if (!productItems.Any())
        {
            return;
        }

        foreach (var productItem in productItems)
        {
            // Selecting one tile first clears every other item in the loaded list, so these
            // commands leave at most one item selected.
            productItem.SelectCommand = new MvxCommand(() =>
            {
                foreach (var otherProduct in productItems)
                {
                    otherProduct.IsSelected = false;
                }

                productItem.IsSelected = true;
                SelectCommand?.RaiseCanExecuteChanged();
                            
                AnalyticsService.TrackTileClick("selectProduct", AnalyticsViewName);
            });
        }
            
        // A hit chosen in search calls SelectProduct directly and closes this screen without going
        // through tile selection.
        var searchArgs = new SearchArgs
        (productItems.Select(p => p.Product),
            SelectProduct);
        ChangeProductSearchViewModel = 
            Mvx.IoCProvider.ConstructAndPrepareViewModel<ChangeProductSearchViewModel, SearchArgs>(searchArgs);
            
        ProductItems.AddRange(productItems);
        SelectCommand.RaiseCanExecuteChanged();
        OpenSearchCommand.RaiseCanExecuteChanged();
    }

    private void InitializeCommands()
    {
        // Returns the first selected item's product; IsProductSelected as CanExecute keeps this
        // from running when nothing is selected.
        SelectCommand = new MvxAsyncCommand(() => SelectProduct(ProductItems.FirstOrDefault(product => product.IsSelected)?.Product), 
            IsProductSelected);

        OpenSearchCommand = new MvxAsyncCommand(() => ChangeProductSearchViewModel?.OpenSearchCommand?.ExecuteAsync() ?? Task.CompletedTask,
            () => ChangeProductSearchViewModel?.OpenSearchCommand is not null);
    }

    private Task SelectProduct(Model.Product product)
    {
        AnalyticsService.TrackButtonClick("select", AnalyticsViewName);

        // A null product still closes the screen, with both ids in the result null.
        return 
            NavigationService.Close(this, new ChangeProductResult { ProductId = product?.ProductId, BusinessId = product?.BusinessId });
    }

    private bool IsProductSelected()
    {
        return ProductItems.Any(product => product.IsSelected);
    }
}
