/*
 * Carries a product detail fixed at construction, plus a retention button text that can be set
 * afterwards.
 */
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.ViewModel.Dashboard.Args
{
    public class DashboardWithProductDetailArgs : DashboardArgs
    {
        public ProductDetail ProductDetail { get; }
        public string RetentionButtonText { get; set; }

        public DashboardWithProductDetailArgs(string parentAnalyticViewName, ProductDetail productDetail) : base(parentAnalyticViewName)
        {
            ProductDetail = productDetail;
        }
    }
}
