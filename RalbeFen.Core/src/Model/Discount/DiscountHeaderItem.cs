/*
 * Header row for the discount list, with its text read from localized wording on each access.
 */
using RalbeFen.Core.Model.Templates;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Discount;

public class DiscountHeaderItem : IHeaderItem, IDiscountItem
{
    public string HeaderText => Wording.PAGE_DISCOUNT_PRODUCTS_HEADER;
}
