/*
 * Loads the prepaid dashboard header summary. It looks up the active prepaid number, awaits its
 * state, and hands that state to the content service, which returns the summary items. While
 * loading it shows one header placeholder. On failure it shows one error item whose refresh reruns
 * Initialize with analytics tracking.
 */
using RalbeFen.Core.Services.PrepaidDashboard;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;

public class PrepaidDashboardSummarySectionViewModel : BaseDashboardLoadingSectionViewModel
{
    private readonly IPrepaidDashboardSectionsContentService _prepaidDashboardSectionsContentService;
    private readonly IPrepaidDetailsService _prepaidDetailsService;
    
    public PrepaidDashboardSummarySectionViewModel(
        IPrepaidDashboardSectionsContentService prepaidDashboardSectionsContentService,
        IPrepaidDetailsService prepaidDetailsService)
    {
        _prepaidDashboardSectionsContentService = prepaidDashboardSectionsContentService;
        _prepaidDetailsService = prepaidDetailsService;
    }

    /// <summary>
    /// Overridable: the quick-login subclass repeats the same fetch but asks for a different set of
    /// summary items.
    /// </summary>
    protected override async Task<IList<IDashboardItem>> TryToLoadItems()
    {
        var activePrepaidMsisdn = _prepaidDetailsService.GetActivePrepaidMsisdn();
        var prepaidState = await _prepaidDetailsService.GetPrepaidStatusAndTrackAnalytics(activePrepaidMsisdn, this);
            
        // Passing this gives the content service the section, so the items it builds can refer
        // back to it.
        return _prepaidDashboardSectionsContentService.GetActivePrepaidDashboardHeaderSummaryItems(prepaidState, this);
    }

    protected override IEnumerable<IDashboardItem> CreateSectionLoadingItems()
    {
        yield return new PrepaidHeaderLoadingViewModel();
    }

    protected override IEnumerable<IDashboardItem> CreateSectionErrorItems()
    {
        // Each tap is logged as "refresh" under AnalyticsViewName as it stands when the error item
        // is built.
        yield return new PrepaidHeaderErrorViewModel()
        {
            RefreshCommand = new AnalyticsAsyncCommand(
                Initialize, 
                "refresh", 
                AnalyticsViewName)
        };
    }
}
