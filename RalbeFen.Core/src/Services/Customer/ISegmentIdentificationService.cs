/*
 * Decides from a read-only collection of customer segments whether the customer is SME.
 */
using RalbeFen.Api.Online.Model.Customers;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Customer
{
    public interface ISegmentIdentificationService
    {
        bool IsSmeCustomer(IReadOnlyCollection<Segment> customerSegments);
    }
}
