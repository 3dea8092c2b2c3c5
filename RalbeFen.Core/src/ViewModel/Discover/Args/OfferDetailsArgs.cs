/*
 * Identifies an offer by its id, with an optional hash id that defaults to null and a business id
 * that defaults to empty.
 */
using System;

namespace RalbeFen.Core.ViewModel.Discover.Args;

public class OfferDetailsArgs
{
    public Guid OfferId { get; }
    public Guid? HashId { get; }
    public string BusinessId { get; }

    public OfferDetailsArgs(Guid offerId, Guid? hashId = null, string businessId = "")
    {
        OfferId = offerId;
        HashId = hashId;
        BusinessId = businessId;
    }
}
