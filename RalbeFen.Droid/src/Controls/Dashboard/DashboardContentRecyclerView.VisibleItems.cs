using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Droid.Controls.Dashboard
{
    public sealed partial class DashboardContentRecyclerView
    {
        /// <summary>
        /// Sends the lazily processed items among the visible ones to OnVisibleItemsChangedCommand
        /// when the visible items differ from those reported last.
        /// </summary>
        private void CheckVisibleItemsChanged()
        {
            var visibleItems = ExtractVisibleItems();
            if (visibleItems.SequenceEqual(_visibleItems))
            {
                return;
            }

            _visibleItems = visibleItems;
            OnVisibleItemsChangedCommand?.Execute(visibleItems.OfType<IDashboardLazyProcessingItem>().ToList());
        }
    }
}
