/*
 * Builds the prepaid header message items in Prepare and initializes them in Initialize. The
 * collection instance never changes, so its contents are swapped in place.
 */
using RalbeFen.Core.Services.PrepaidDashboard;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;
using System.Linq;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;

public class PrepaidDashboardMessagesSectionViewModel : BaseChildViewModel<string>, IDashboardSection
{
    private readonly IPrepaidDashboardSectionsContentService _prepaidDashboardSectionsContentService;

    public MvxObservableCollection<IDashboardItem> Items { get; } = new();

    public PrepaidDashboardMessagesSectionViewModel(
        IPrepaidDashboardSectionsContentService prepaidDashboardSectionsContentService)
    {
        _prepaidDashboardSectionsContentService = prepaidDashboardSectionsContentService;
    }

    public override void Prepare(string analyticsViewModel)
    {
        // The string argument is the parent's analytics view name, which this section takes over.
        AnalyticsViewName = analyticsViewModel;
        
        var items = _prepaidDashboardSectionsContentService.GetActivePrepaidDashboardHeaderMessagesItems();
        // ReplaceWith swaps the contents of the existing collection, so views bound to Items keep
        // the same instance.
        Items.ReplaceWith(items);
    }

    public override async Task Initialize()
    {
        // Only items that are BaseViewModel are initialized, and they all start together. An empty
        // list completes at once, and a single failing item faults the returned task.
        await Task.WhenAll(Items
            .OfType<BaseViewModel>()
            .Select(item => item.Initialize()));
    }
}
