/*
 * Contract for one diagnostics read that returns the roaming parameters response for the calling
 * view model.
 */
using RalbeFen.Api.Online.Model.Roaming;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Diagnostics
{
    public interface IDiagnosticsSource
    {
        Task<RoamingParametersResponse> GetRoamingInfo(BaseViewModel actualViewModel);
    }
}
