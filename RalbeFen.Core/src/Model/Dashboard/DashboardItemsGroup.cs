/*
 * Holds the three parts a dashboard is built from: header items, a tabs view model and a search
 * control view model. Each is settable and null until assigned.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct;

namespace RalbeFen.Core.Model.Dashboard
{
    public class DashboardItemsGroup
    {
        public List<IDashboardHeaderItem> HeaderItems { get; set; }
        public TabsBaseViewModel Tabs { get; set; }
        public DashboardSearchControlViewModel SearchItems { get; set; }
    }
}
