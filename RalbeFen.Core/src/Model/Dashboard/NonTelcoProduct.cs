using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Contract;

namespace RalbeFen.Core.Model.Dashboard
{
    /// <summary>
    /// A non-telco product with the devices of its contract, for the devices tab.
    /// </summary>
    public class NonTelcoProduct
    {
        public Product Product { get; set; }

        public IList<Device> Devices { get; set; }
    }
}
