/*
 * Contract that maps an API Discount into the core DiscountInfo model.
 */
using RalbeFen.Api.Online.Model.Discounts;
using RalbeFen.Core.Model.Discount;

namespace RalbeFen.Core.Sources.Discounts.Factories
{
    public interface IDiscountInfoFactory
    {
        DiscountInfo CreateDiscountInfo(Discount discount);
    }
}
