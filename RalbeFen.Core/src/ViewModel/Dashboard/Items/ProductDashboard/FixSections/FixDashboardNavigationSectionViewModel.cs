/*
 * Navigation section of the Fix product dashboard, filled once and synchronously in the
 * constructor from IFixProductDashboardService; it has no skeleton or error state, and Items is
 * never reassigned.
 */
using RalbeFen.Core.Services.DashboardOfProduct;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.FixSections
{
    public class FixDashboardNavigationSectionViewModel : BaseChildViewModel, IDashboardSection
    {
        public MvxObservableCollection<IDashboardItem> Items { get; }

        public FixDashboardNavigationSectionViewModel(IFixProductDashboardService fixProductDashboardService)
        {
            var items = fixProductDashboardService.GetActiveProductNavigationSectionItems();
            Items = new MvxObservableCollection<IDashboardItem>(items);
        }
    }
}
