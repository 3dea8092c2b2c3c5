/*
 * A titled group of name and value rows for one device.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.ViewModel.Details.Items
{
    public class VasContractDeviceDetails
    {
        public string Title { get; init; }

        public IList<VasContractDeviceDetail> Items { get; init; }
    }
}
