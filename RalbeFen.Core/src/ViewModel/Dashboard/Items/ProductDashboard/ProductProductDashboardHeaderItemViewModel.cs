/*
 * Dashboard header item holding a header text that is set once in the constructor and never
 * changed.
 */
using RalbeFen.Core.Model.Templates;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard
{
    public class ProductProductDashboardHeaderItemViewModel : BaseChildViewModel, IDashboardItem, IHeaderItem
    {
        public string HeaderText { get; }
        public ProductProductDashboardHeaderItemViewModel(string headerText)
        {
            HeaderText = headerText;
        }
    }
}
