/*
 * Builds the account usage screen. Initialize fetches an account summary, skipped for SME users,
 * and the product items with their section names, then joins them into one list in
 * AccountUsageItems. When a product reports usage, a search child view model is built from those
 * products and three callbacks and placed after the summary. Through those callbacks the child
 * swaps the visible list between its own search items and the stored full list, and picks a
 * product. Close first shuts an open search before it leaves the screen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Usages.AccountSummary;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Account;
using RalbeFen.Core.ViewModel.Usage.Args;
using RalbeFen.Core.ViewModel.Usage.Search;
using MvvmCross.IoC;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Usage;

public class AccountUsageViewModel : BaseViewModel
{
    private readonly IAccountSummaryUsageService _accountSummaryUsageService;
    private readonly IProductsService _productsService;
    private readonly IUserService _userService;
    private readonly IMvxIoCProvider _mvxIoCProvider;
    
    /// <summary>
    /// Holds the full list so that HideSearchItems can bring it back after search has replaced what
    /// AccountUsageItems shows.
    /// </summary>
    private MvxObservableCollection<IAccountUsageItem> _accountUsageItems;
    private AccountUsageSearchViewModel _accountUsageSearchViewModel;
    public override string AnalyticsViewName { get; set; } = "AccountUsageView";
    
    /// <summary>
    /// The bound collection keeps one instance for its whole life; only its contents are switched
    /// between the full list and the search items.
    /// </summary>
    public MvxObservableCollection<IAccountUsageItem> AccountUsageItems { get; } = new();

    public AccountUsageViewModel(
        IAccountSummaryUsageService accountSummaryUsageService,
        IProductsService productsService,
        IUserService userService,
        IMvxIoCProvider mvxIoCProvider)
    {
        Title = Wording.PAGE_ACCOUNT_USAGE_TITLE;

        _accountSummaryUsageService = accountSummaryUsageService;
        _productsService = productsService;
        _userService = userService;
        _mvxIoCProvider = mvxIoCProvider;
    }

    public override Task Initialize()
    {
        // The second delegate resets IsProgressVisible, which LoadAccountUsageItems turns on at
        // its start.
        return HandleFuncAndErrors(
            LoadAccountUsageItems,
            () => IsProgressVisible = false);
    }

    public override async Task Close()
    {
        // While a search is open, Close only ends the search and the screen stays open; a second
        // Close leaves the screen.
        if (_accountUsageSearchViewModel?.IsSearchActive == true)
        {
            _accountUsageSearchViewModel.CloseSearchCommand.Execute();
            return;
        }

        await base.Close();
    }

    private async Task LoadAccountUsageItems()
    {
        IsProgressVisible = true;
            
        var billingAccount = _userService.ActiveUser.ActiveBillingAccount;
        AccountUsageSummaryItem summaryItems = null;

        // For SME users summaryItems stays null, and AddIfNotNull then skips it, so the list
        // starts with the search row or the products.
        if (!_userService.ActiveUser.IsSme)
        {
            summaryItems =
                 await _accountSummaryUsageService.GetAccountUsageSummaryItem(billingAccount.Type, billingAccount.AccountId, this);
        }
            
        var productItemsWithSectionNames = await _productsService.GetAccountUsageProductItemsWithSectionNames(this);

        SetAccountUsageItems(summaryItems, productItemsWithSectionNames.ToList());
    }

    private void SetAccountUsageItems(
        IAccountUsageItem summaryAccountUsage, 
        IList<IAccountUsageItem> productItemsWithSectionNames)
    {
        _accountUsageItems = new MvxObservableCollection<IAccountUsageItem>();
            
        _accountUsageItems.AddIfNotNull(summaryAccountUsage);
            
        // The search row is added only when at least one product has usage, and the search args
        // carry only those products.
        if (productItemsWithSectionNames
            .OfType<IAccountUsageProductItem>()
            .Any(item => item.ProductDetail.Product.HasUsage))
        {
            var searchArgs = new AccountUsageSearchArgs(
                    productItemsWithSectionNames
                        .OfType<IAccountUsageProductItem>()
                        .Where(item => item.ProductDetail.Product.HasUsage)
                        .Select(p => p.ProductDetail.Product),
                    ShowSearchItems,
                    HideSearchItems,
                    SelectProduct);
                
            // Kept in a field because Close and ShowSearchItems reach the search child through it
            // later.
            _accountUsageSearchViewModel = _mvxIoCProvider.ConstructAndPrepareViewModel<AccountUsageSearchViewModel, AccountUsageSearchArgs>(searchArgs);
                
            _accountUsageItems.Add(_accountUsageSearchViewModel);
        }
            
        // The section names come in the same list as the products, so they are added only when at
        // least one product item is present; a list of section names alone shows nothing.
        if (productItemsWithSectionNames.OfType<IAccountUsageProductItem>().Any())
        {
            _accountUsageItems.AddRange(productItemsWithSectionNames);
        }

        AccountUsageItems.SwitchTo(_accountUsageItems);
    }

    private void ShowSearchItems()
    {
        AccountUsageItems.SwitchTo(_accountUsageSearchViewModel.SearchItems);
    }

    private void HideSearchItems()
    {
        AccountUsageItems.ReplaceWith(_accountUsageItems);
    }

    private Task SelectProduct(Product product)
    {
        // A null product passes a null ProductId to the usage screen.
        return NavigationService.Navigate<UsageViewModel, UsageViewArgs>(new UsageViewArgs(product?.ProductId));
    }
}
