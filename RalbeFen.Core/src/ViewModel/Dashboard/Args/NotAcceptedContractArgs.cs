/*
 * A standalone argument holder, not derived from DashboardArgs, that pairs an optional due date
 * with a customer request identifier.
 */
using System;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class NotAcceptedContractArgs
{
    public DateTime? DueDate { get; }

    public string CustomerRequestId { get; }

    public NotAcceptedContractArgs(DateTime? dueDate, string customerRequestId)
    {
        DueDate = dueDate;
        CustomerRequestId = customerRequestId;
    }
}
