/*
 * Product info wrapper marked as a discount list item.
 */
namespace RalbeFen.Core.Model.Discount;

public class DiscountItem : BaseProductInfo, IDiscountItem
{
    public DiscountItem(Product product) : base(product)
    {
    }
}
