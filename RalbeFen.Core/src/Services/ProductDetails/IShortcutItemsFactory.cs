/*
 * Declares creation of shortcut items from a product detail, an analytics view name and the active
 * User.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.Services.ProductDetails;

public interface IShortcutItemsFactory
{
    IEnumerable<ShortcutItem> CreateItems(ProductDetail productDetail, string analyticsViewName, User activeUser);
}
