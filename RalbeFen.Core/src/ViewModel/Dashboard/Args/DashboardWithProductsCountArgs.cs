/*
 * Navigation arguments carrying a product count and the parent analytics view name; the count is
 * stored as given, with no range check.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardWithProductsCountArgs : DashboardArgs
{
    public int ProductsCount { get; }

    public DashboardWithProductsCountArgs(string parentAnalyticViewName, int productsCount) : base(parentAnalyticViewName)
    {
        ProductsCount = productsCount;
    }
}
