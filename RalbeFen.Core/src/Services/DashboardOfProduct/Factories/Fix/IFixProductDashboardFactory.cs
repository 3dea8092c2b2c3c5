/*
 * Declares builders for two parameterless navigation items on the Fix product dashboard, one for
 * each password screen its method names.
 */
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Fix
{
    public interface IFixProductDashboardFactory
    {
        SimpleNavigationItemViewModel CreateNavigateToNeostradaPasswordItem();
        SimpleNavigationItemViewModel CreateNavigateToTvPasswordItem();
    }
}
