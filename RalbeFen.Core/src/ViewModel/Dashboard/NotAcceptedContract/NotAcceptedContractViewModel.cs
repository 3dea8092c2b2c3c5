using System;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.NotAcceptedContract
{
    /// <summary>
    /// One contract order still waiting for the customer's acceptance; DueDate may be null.
    /// </summary>
    public class NotAcceptedContractViewModel : BaseChildViewModel<NotAcceptedContractArgs>
    {
        public DateTime? DueDate { get; private set; }

        public string CustomerRequestId { get; private set; }

        public override void Prepare(NotAcceptedContractArgs parameter)
        {
            DueDate = parameter.DueDate;
            CustomerRequestId = parameter.CustomerRequestId;
        }
    }
}
