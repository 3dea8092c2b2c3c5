using System.Collections.Generic;

using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases.Factories
{
    /// <summary>
    /// Factory for the extra detail rows of a one-time package.
    /// </summary>
    public interface IOneTimePackageDetailsFactory
    {
        /// <summary>
        /// Creates list of additional <see cref="IVasDetailsItem"/>s for already created VAS detail items collection 
        /// </summary>
        IEnumerable<IVasDetailsItem> CreateOneTimeDetailsItems(OneTimePackageItem oneTimePackageItem);
    }
}
