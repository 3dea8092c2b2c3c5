/*
 * Fills the prepaid dashboard navigation section in Prepare with items the content service builds
 * for the given analytics view name.
 */
using RalbeFen.Core.Services.PrepaidDashboard;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;

public class PrepaidDashboardNavigationSectionViewModel : BaseChildViewModel<string>, IDashboardSection
{
    private readonly IPrepaidDashboardSectionsContentService _prepaidDashboardSectionsContentService;
    
    /// <summary>
    /// Null until Prepare runs. The private auto-setter raises no notification, so a view bound
    /// before Prepare does not see the new collection.
    /// </summary>
    public MvxObservableCollection<IDashboardItem> Items { get; private set; }

    public override void Prepare(string parentAnalyticsViewName)
    {
        AnalyticsViewName = parentAnalyticsViewName;
        
        var items = _prepaidDashboardSectionsContentService.GetActivePrepaidDashboardNavigationItems(AnalyticsViewName);
        // Each Prepare creates a new collection instead of refilling the old one.
        Items = new MvxObservableCollection<IDashboardItem>(items);
    }
    
    public PrepaidDashboardNavigationSectionViewModel(IPrepaidDashboardSectionsContentService prepaidDashboardSectionsContentService)
    {
        _prepaidDashboardSectionsContentService = prepaidDashboardSectionsContentService;
    }
}
