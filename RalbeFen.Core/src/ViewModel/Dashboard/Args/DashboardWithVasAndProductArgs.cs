/*
 * Navigation arguments carrying one Product and the parent analytics view name, shaped the same as
 * DashboardWithProductArgs.
 */
using RalbeFen.Core.Model;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardWithVasAndProductArgs : DashboardArgs
{
    public Product Product { get; }

    public DashboardWithVasAndProductArgs(string parentAnalyticViewName, Product product) : base(parentAnalyticViewName)
    {
        Product = product;
    }
}
