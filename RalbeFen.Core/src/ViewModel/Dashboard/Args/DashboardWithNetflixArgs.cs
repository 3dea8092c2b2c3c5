/*
 * Navigation arguments that pair a strongly typed detail item with a strongly typed product, both
 * fixed at construction. The parent analytics view name is handed to DashboardArgs.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardWithNetflixArgs<TNetflixDetail, TProduct> : DashboardArgs where TNetflixDetail : NetflixDetail where TProduct : Product
{
    public TNetflixDetail NetflixProduct { get; }

    public TProduct Product { get; }

    public DashboardWithNetflixArgs(string parentAnalyticViewName, TNetflixDetail netflixProduct, TProduct product) : base(parentAnalyticViewName)
    {
        NetflixProduct = netflixProduct;
        Product = product;
    }
}
