/*
 * Declares builders that return the section list of a product dashboard for quick postpaid,
 * postpaid and Fix products. Each takes the parent screen's analytics view name.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.Items;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories
{
    public interface IProductDashboardFactory
    {
        IEnumerable<IDashboardSection> CreateQuickPostpaidProductDashboardSections(string parentAnalyticsViewName);

        IEnumerable<IDashboardSection> CreatePostpaidProductDashboardSections(string parentAnalyticsViewName);

        IEnumerable<IDashboardSection> CreateFixProductDashboardSections(string parentAnalyticsViewName);
    }
}
