/*
 * Loads the fractions section of the prepaid dashboard. It looks up the active prepaid number,
 * awaits its state, and asks the content service to turn that state into three groups of items.
 * The groups are returned in a fixed order: value-added services, then balances, then unlimited
 * items. While the section loads it shows a single loading placeholder. On failure it shows a
 * single error item whose refresh command runs Initialize again.
 */
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Services.PrepaidDashboard;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;

public class PrepaidDashboardFractionsSectionViewModel : BaseDashboardLoadingSectionViewModel
{
    private readonly IPrepaidDashboardSectionsContentService _sectionsContentService;
    private readonly IPrepaidDetailsService _detailsService;

    public PrepaidDashboardFractionsSectionViewModel(IPrepaidDashboardSectionsContentService sectionsContentService, IPrepaidDetailsService detailsService)
    {
        _sectionsContentService = sectionsContentService;
        _detailsService = detailsService;
    }

    protected override async Task<IList<IDashboardItem>> TryToLoadItems()
    {
        var activePrepaidMsisdn = _detailsService.GetActivePrepaidMsisdn();
        // Passing this lets the details service attribute the state request to this section.
        var prepaidState = await _detailsService.GetPrepaidStatusAndTrackAnalytics(activePrepaidMsisdn, this);
            
        // The service-item list is built from Vases before the cleaning call below, so any change
        // that call makes to prepaidState does not affect it.
        var vasItems = _sectionsContentService.GetActivePrepaidDashboardStateVasItems(prepaidState.Vases);
        // `?.Any() == true` treats both a null and an empty Vases as "no active services", so
        // cleaning runs only when at least one is present.
        if (prepaidState.Vases?.Any() == true)
            _sectionsContentService.CleanBalancesByFirebaseWhenVasesIsActive(prepaidState);
        
        // Built after the cleaning call, so balances see prepaidState as that call left it.
        var balancesItems = _sectionsContentService.GetActivePrepaidDashboardBalancesItems(prepaidState.Fractions);
        var unlimitedItems = _sectionsContentService.GetActivePrepaidDashboardUnlimitedItems(prepaidState.Fractions);

        // The AddRange order fixes the display order. For example, 1 service, 2 balances and 1
        // unlimited item yield four items in that sequence.
        var itemsToShow = new List<IDashboardItem>();
        itemsToShow.AddRange(vasItems);
        itemsToShow.AddRange(balancesItems);
        itemsToShow.AddRange(unlimitedItems);

        return itemsToShow;
    }

    protected override IEnumerable<IDashboardItem> CreateSectionLoadingItems()
    {
        yield return new PrepaidFractionLoadingViewModel();
    }
    
    protected override IEnumerable<IDashboardItem> CreateSectionErrorItems()
    {
        // Each refresh tap reruns the whole section load through Initialize and is logged as
        // "refresh" under this section's analytics view name.
        yield return new PrepaidFractionErrorViewModel()
        {
            RefreshCommand = new AnalyticsAsyncCommand(
                Initialize, 
                "refresh", 
                AnalyticsViewName)
        };
    }
}
