/*
 * Declares how product card shortcut items are built from a ProductDetail: an overdue item, which
 * also takes a month name, and a contract item.
 */
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Common
{
    public interface ICardShortcutItemFactory
    {
        OverdueShortcutItem CreateOverdueShortcutItem(ProductDetail productDetail, string monthName, string analyticsViewName);
        ContractShortcutItem CreateContractShortcutItem(ProductDetail productDetail, string analyticsViewName);
    }
}
