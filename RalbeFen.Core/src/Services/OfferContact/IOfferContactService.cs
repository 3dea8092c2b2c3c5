/*
 * Declares a synchronous source of ProductInfoWithCommand items for offers.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;

namespace RalbeFen.Core.Services.OfferContact;

public interface IOfferContactService
{
    IEnumerable<ProductInfoWithCommand> GetProductInfoItemsForOffers();
}
