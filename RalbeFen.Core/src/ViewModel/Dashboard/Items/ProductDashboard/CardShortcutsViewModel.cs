/*
 * Builds the two card shortcut items shown on a product dashboard. Initialize awaits the active
 * product detail and then the billing cycle month name, one after the other. It passes both, with
 * AnalyticsViewName, to the factory. Both properties set through SetProperty, so bound views
 * update when the items are assigned.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.DashboardOfProduct.Factories.Common;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;

public class CardShortcutsViewModel : BaseChildViewModel, ICardShortcutsViewModel
{
    private readonly IProductDetailsService _productDetailsService;
    private readonly IInvoicesService _invoicesService;
    private readonly ICardShortcutItemFactory _cardShortcutItemFactory;
    private OverdueShortcutItem _overdueShortcutItem;
    private ContractShortcutItem _contractShortcutItem;
    public OverdueShortcutItem OverdueShortcutItem
    {
        get => _overdueShortcutItem;
        private set => SetProperty(ref _overdueShortcutItem, value);
    }
        
    public ContractShortcutItem ContractShortcutItem
    {
        get => _contractShortcutItem;
        private set => SetProperty(ref _contractShortcutItem, value);
    }
        
    public CardShortcutsViewModel(IProductDetailsService productDetailsService, IInvoicesService invoicesService,
        ICardShortcutItemFactory cardShortcutItemFactory)
    {
        _productDetailsService = productDetailsService;
        _invoicesService = invoicesService;
        _cardShortcutItemFactory = cardShortcutItemFactory;
    }

    public override async Task Initialize()
    { 
        // If either service call throws, the exception leaves Initialize before anything is
        // assigned, and both shortcut properties keep their previous values.
        var productDetail = await _productDetailsService.GetActiveProductDetail(this);
        var billingMonthName = await _invoicesService.GetActiveBillingCycleMonthName(this);

        OverdueShortcutItem = _cardShortcutItemFactory.CreateOverdueShortcutItem(productDetail, billingMonthName, AnalyticsViewName);
        ContractShortcutItem = _cardShortcutItemFactory.CreateContractShortcutItem(productDetail, AnalyticsViewName);
    }
}
