/*
 * Navigation arguments carrying a product detail, typed by the generic parameter and fixed at
 * construction, plus an optional retention button text.
 */
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardWithProductDetailArgs<TProductDetailsType> : DashboardArgs where TProductDetailsType : BasicProductDetails
{
    public TProductDetailsType ProductDetail { get; }

    /// <summary>
    /// Unlike the detail, this can be set after construction; the constructor leaves it null.
    /// </summary>
    public string RetentionButtonText { get; set; }

    public DashboardWithProductDetailArgs(string parentAnalyticViewName, TProductDetailsType productDetail) : base(parentAnalyticViewName)
    {
        ProductDetail = productDetail;
    }
}
