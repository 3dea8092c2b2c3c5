/*
 * Description row for the discount list, whose text always comes from the localized wording
 * resources.
 */
using RalbeFen.Core.Model.Templates;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Discount;

public class DiscountDescriptionItem : IDescriptionItem, IDiscountItem
{
    public string Text => Wording.PAGE_DISCOUNT_PRODUCTS_DESCRIPTION;
}
