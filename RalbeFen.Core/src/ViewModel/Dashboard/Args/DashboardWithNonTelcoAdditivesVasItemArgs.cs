/*
 * Navigation arguments holding a product and a VasItem, both read-only after construction. The
 * parent analytics name is the last constructor parameter, unlike in most sibling classes.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.ViewModel.Dashboard.Args
{
    public class DashboardWithNonTelcoAdditivesVasItemArgs : DashboardArgs
    {
        public Product Product { get; }

        public VasItem VasItem { get; }

        public DashboardWithNonTelcoAdditivesVasItemArgs(Product product, VasItem vasItem, string parentAnalyticName)
            : base(parentAnalyticName)
        {
            Product = product;
            VasItem = vasItem;
        }
    }
}
