/*
 * Creates a prepaid summary item from a product detail and a prepaid account state, and inherits
 * the summary error view model creator.
 */
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories
{
    public interface IPrepaidSummaryFactory : IBaseDashboardSummaryFactory
    {
        ISummaryItemViewModel CreatePrepaidSummaryItem(ProductDetail productDetail, PrepaidAccountState prepaidState);
    }
}
