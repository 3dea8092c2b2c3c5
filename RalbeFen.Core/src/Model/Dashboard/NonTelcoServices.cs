using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.Model.Dashboard
{
    /// <summary>
    /// A non-telco product with its active services, for the additives tab.
    /// </summary>
    public class NonTelcoServices
    {
        public Product Product { get; set; }

        public IList<VasItem> Vases { get; set; }
    }
}
