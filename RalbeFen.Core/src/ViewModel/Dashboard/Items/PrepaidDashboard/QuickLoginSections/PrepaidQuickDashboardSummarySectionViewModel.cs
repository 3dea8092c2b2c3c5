/*
 * The quick-login version of the prepaid header summary section. It runs the same state fetch as
 * its base but asks the content service for the quick-dashboard header items. It reuses the base's
 * loading and error items unchanged.
 */
using RalbeFen.Core.Services.PrepaidDashboard;
using RalbeFen.Core.Services.ProductDetails;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.QuickLoginSections;

public class PrepaidQuickDashboardSummarySectionViewModel : PrepaidDashboardSummarySectionViewModel
{
    /// <summary>
    /// The base keeps these services in private fields, so the subclass holds its own references to
    /// the same instances.
    /// </summary>
    private readonly IPrepaidDashboardSectionsContentService _prepaidDashboardSectionsContentService;
    private readonly IPrepaidDetailsService _prepaidDetailsService;
        
    public PrepaidQuickDashboardSummarySectionViewModel(
        IPrepaidDashboardSectionsContentService prepaidDashboardSectionsContentService, 
        IPrepaidDetailsService prepaidDetailsService)
        : base(prepaidDashboardSectionsContentService, prepaidDetailsService)
    {
        _prepaidDashboardSectionsContentService = prepaidDashboardSectionsContentService;
        _prepaidDetailsService = prepaidDetailsService;
    }

    /// <summary>
    /// Apart from the service method called, this repeats the base fetch step for step, so a change
    /// to how the state is fetched has to be made in both places.
    /// </summary>
    protected override async Task<IList<IDashboardItem>> TryToLoadItems()
    {
        var activePrepaidMsisdn = _prepaidDetailsService.GetActivePrepaidMsisdn();
        var prepaidState = await _prepaidDetailsService.GetPrepaidStatusAndTrackAnalytics(activePrepaidMsisdn, this);

        return _prepaidDashboardSectionsContentService.GetActivePrepaidQuickDashboardHeaderSummaryItems(prepaidState, this);
    }
}
