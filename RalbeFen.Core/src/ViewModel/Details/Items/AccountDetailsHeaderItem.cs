/*
 * Account details header item that wraps one ProductDetail, which is set at creation.
 */
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.ViewModel.Details.Items
{
    public class AccountDetailsHeaderItem : IAccountDetailsItem
    {
        public ProductDetail ProductDetail { get; init; }
    }
}
