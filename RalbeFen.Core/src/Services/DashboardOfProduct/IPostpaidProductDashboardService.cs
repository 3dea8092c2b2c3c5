/*
 * Declares how the postpaid product dashboard is filled for the active product. Usage and
 * entertainment rows load asynchronously with the calling view model passed in, while navigation
 * rows are returned synchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.DashboardOfProduct
{
    public interface IPostpaidProductDashboardService
    {
        Task<IList<IDashboardItem>> GetActiveProductUsageSectionItems(BaseViewModel actualViewModel);

        Task<IList<IDashboardItem>> GetActiveProductEntertainmentSectionItems(BaseViewModel actualViewModel);

        IList<IDashboardItem> GetActiveProductNavigationSectionItems();
    }
}
