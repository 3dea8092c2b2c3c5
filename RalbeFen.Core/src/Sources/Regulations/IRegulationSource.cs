/*
 * Contract for opening regulation documents, each open reporting a bool, plus loading the licenses
 * text.
 */
using RalbeFen.Core.Model.Regulations;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Regulations
{
    public interface IRegulationSource
    {
        Task<bool> OpenAppRegulation(BaseViewModel actualViewModel);

        Task<bool> OpenBlueMediaRegulation(BlueMediaRegulationsType type, BaseViewModel actualViewModel);

        /// <summary>
        /// Opens the document at url under the given app file name, adding the supplied headers to
        /// the request.
        /// </summary>
        Task<bool> OpenDocument(string url, string appFileName, Dictionary<string, string> additionalHeaders, BaseViewModel actualViewModel);

        /// <summary>
        /// The only member without a view model.
        /// </summary>
        Task<string> LoadLicensesContent();
    }
}
