/*
 * Navigation section of the postpaid product dashboard, filled once in the constructor from the
 * service's navigation items; it has no loading or error state, and Items is never reassigned.
 */
using RalbeFen.Core.Services.DashboardOfProduct;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.PostpaidSections
{
    public class PostpaidDashboardNavigationSectionViewModel : BaseChildViewModel, IDashboardSection
    {
        public MvxObservableCollection<IDashboardItem> Items { get; }

        public PostpaidDashboardNavigationSectionViewModel(IPostpaidProductDashboardService service)
        {
            var listOfItems = service.GetActiveProductNavigationSectionItems();
            Items = new MvxObservableCollection<IDashboardItem>(listOfItems);
        }
    }
}
