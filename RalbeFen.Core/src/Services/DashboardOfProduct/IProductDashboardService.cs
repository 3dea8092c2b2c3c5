/*
 * Declares the entry point for a product dashboard: it returns the sections, resets the active
 * product, and builds a title from a given product.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.DashboardOfProduct
{
    public interface IProductDashboardService
    {
        IList<IDashboardSection> GetDashboardItemsAndSections(string parentAnalyticsViewName);
        void ResetActiveProduct();
        string GetProductDashboardTitle(Product product);
    }
}
