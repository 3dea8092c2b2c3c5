/*
 * Declares how the active Fix product's dashboard rows are obtained: navigation items
 * synchronously, and detail items asynchronously with the calling view model passed in.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.DashboardOfProduct
{
    public interface IFixProductDashboardService
    {
        IList<IDashboardItem> GetActiveProductNavigationSectionItems();
        Task<IList<IDashboardItem>> GetDetailsItems(BaseViewModel actualViewModel);
    }
}
