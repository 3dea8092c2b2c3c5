/*
 * Loads the entertainment section of the postpaid product dashboard from
 * IPostpaidProductDashboardService by overriding the loading hooks of
 * BaseDashboardLoadingSectionViewModel. The section passes itself to the service, and the returned
 * list becomes its items. It has no skeleton or error card of its own and reuses the detailed-info
 * ones. The error card's refresh command reruns the inherited Initialize to retry the load.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Services.DashboardOfProduct;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Errors;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.PostpaidSections
{
    public class PostpaidDashboardEntertainmentSectionViewModel : BaseDashboardLoadingSectionViewModel
    {
        private readonly IPostpaidProductDashboardService _postpaidProductDashboardService;

        public PostpaidDashboardEntertainmentSectionViewModel(IPostpaidProductDashboardService postpaidProductDashboardService)
        {
            _postpaidProductDashboardService = postpaidProductDashboardService;
        }

        protected override async Task<IList<IDashboardItem>> TryToLoadItems()
        {
            return await _postpaidProductDashboardService.GetActiveProductEntertainmentSectionItems(this);
        }

        protected override IEnumerable<IDashboardItem> CreateSectionLoadingItems()
        {
            yield return new DetailedInfoLoadingItemViewModel();
        }

        protected override IEnumerable<IDashboardItem> CreateSectionErrorItems()
        {
            yield return new DetailedInfoErrorItemViewModel
            {
                RefreshCommand = new MvxAsyncCommand(Initialize)
            };
        }
    }
}
