/*
 * Immutable order disposition details: the customer request id, the creation date and the end date
 * for confirmation, all set once by the constructor.
 */
using System;

namespace RalbeFen.Core.Model.OrderDispositions;

public class OrderDispositionDetails
{
    public string CustomerRequestId { get; }
    public DateTime CreateDate { get; }
    public DateTime ConfirmationEndDate { get; }

    public OrderDispositionDetails(string customerRequestId, DateTime createDate, DateTime confirmationEndDate)
    {
        CustomerRequestId = customerRequestId;
        CreateDate = createDate;
        ConfirmationEndDate = confirmationEndDate;
    }
}
