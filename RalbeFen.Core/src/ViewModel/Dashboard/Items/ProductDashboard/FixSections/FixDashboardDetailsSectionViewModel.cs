/*
 * Loads the details section of the Fix product dashboard from IFixProductDashboardService by
 * overriding the loading hooks of BaseDashboardLoadingSectionViewModel. TryToLoadItems passes this
 * section to the service and returns the service's list as the section's items. While loading, one
 * detailed-info skeleton is shown. On failure, one detailed-info error card is shown, and its
 * refresh command reruns the inherited Initialize to repeat the load.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Services.DashboardOfProduct;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Errors;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.FixSections
{
    public class FixDashboardDetailsSectionViewModel : BaseDashboardLoadingSectionViewModel
    {
        private readonly IFixProductDashboardService _fixProductDashboardService;

        public FixDashboardDetailsSectionViewModel(IFixProductDashboardService fixProductDashboardService)
        {
            _fixProductDashboardService = fixProductDashboardService;
        }

        protected override async Task<IList<IDashboardItem>> TryToLoadItems()
        {
            return await _fixProductDashboardService.GetDetailsItems(this);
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
