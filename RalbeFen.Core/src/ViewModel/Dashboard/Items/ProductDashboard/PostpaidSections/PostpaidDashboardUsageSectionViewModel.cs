/*
 * Loads the usage section of the postpaid product dashboard from IPostpaidProductDashboardService
 * by overriding the loading hooks of BaseDashboardLoadingSectionViewModel. The section passes
 * itself to the service and returns the resulting list as its items. On failure it shows a usage
 * error card whose refresh command reruns the inherited Initialize to retry.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Services.DashboardOfProduct;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Errors;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.PostpaidSections
{
    public class PostpaidDashboardUsageSectionViewModel : BaseDashboardLoadingSectionViewModel
    {
        private readonly IPostpaidProductDashboardService _postpaidProductDashboardService;

        public PostpaidDashboardUsageSectionViewModel(IPostpaidProductDashboardService postpaidProductDashboardService)
        {
            _postpaidProductDashboardService = postpaidProductDashboardService;
        }

        protected override async Task<IList<IDashboardItem>> TryToLoadItems()
        {
            return await _postpaidProductDashboardService.GetActiveProductUsageSectionItems(this);
        }

        protected override IEnumerable<IDashboardItem> CreateSectionLoadingItems()
        {
            // While loading, two identical usage skeleton rows are shown; on failure there is only
            // one error card.
            yield return new ProductUsageLoadingItemViewModel();
            yield return new ProductUsageLoadingItemViewModel();
        }

        protected override IEnumerable<IDashboardItem> CreateSectionErrorItems()
        {
            yield return new ProductUsageErrorItemViewModel
            {
                RefreshCommand = new MvxAsyncCommand(Initialize)
            };
        }
    }
}
