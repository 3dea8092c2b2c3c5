/*
 * Navigation arguments carrying one Product, set once in the constructor, plus the parent
 * analytics view name.
 */
using RalbeFen.Core.Model;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardWithProductArgs : DashboardArgs
{
    public Product Product { get; }

    public DashboardWithProductArgs(string parentAnalyticViewName, Product product) : base(parentAnalyticViewName)
    {
        Product = product;
    }
}
