/*
 * Declares builders for the postpaid product dashboard. Usage items come from a product's buckets
 * and entertainment items from OttVasItem entries. A parameterless navigation item leads to the
 * PUK code screen.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Postpaid
{
    public interface IPostpaidProductDashboardFactory
    {
        IList<IDashboardItem> CreateUsageItems(IEnumerable<Bucket> buckets, Product product, string analyticsViewName);
        IList<IDashboardItem> CreateEntertainmentItems(IEnumerable<OttVasItem> ottVasItems);

        SimpleNavigationItemViewModel CreateNavigateToPukCodeItem();
    }
}
