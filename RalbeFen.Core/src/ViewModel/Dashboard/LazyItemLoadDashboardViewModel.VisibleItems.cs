using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.ViewModel.Dashboard;

public abstract partial class LazyItemLoadDashboardViewModel
{
    /// <summary>
    /// Called by the list with the items now on screen: analytics items report once per
    /// appearance and lazy items start or cancel their delayed loading.
    /// </summary>
    private void OnVisibleItemsChanged(IList<IDashboardLazyProcessingItem> visibleItems)
    {
        TrackAnalyticsOnNewVisibleItems(visibleItems);
        CreateAndSetNewInvokeLoadingWithDelayTask(visibleItems?.OfType<IDashboardLazyLoadingItemViewModel>().ToList());
    }
}
