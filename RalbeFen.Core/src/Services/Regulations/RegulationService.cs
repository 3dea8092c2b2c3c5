/*
 * Forwards each regulation request unchanged to the injected IRegulationSource, which does the
 * opening or loading. The service keeps no state and adds no checks or error handling, so results
 * and exceptions come straight from the source.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Regulations;
using RalbeFen.Core.Sources.Regulations;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Regulations
{
    public class RegulationService : IRegulationService
    {
        private readonly IRegulationSource _regulationSource;

        public RegulationService(IRegulationSource regulationSource)
        {
            _regulationSource = regulationSource;
        }

        public Task<bool> OpenAppRegulation(BaseViewModel actualViewModel)
        {
            return _regulationSource.OpenAppRegulation(actualViewModel);
        }

        /// <summary>
        /// This awaits the source's task instead of handing it back as OpenAppRegulation does, and
        /// the caller gets the same bool.
        /// </summary>
        public async Task<bool> OpenBlueMediaRegulation(BlueMediaRegulationsType type, BaseViewModel actualViewModel)
        {
            return await _regulationSource.OpenBlueMediaRegulation(type, actualViewModel);
        }

        public async Task<string> LoadLicensesContent()
        {
            return await _regulationSource.LoadLicensesContent();
        }
    }
}
