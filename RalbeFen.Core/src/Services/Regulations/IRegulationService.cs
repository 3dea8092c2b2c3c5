/*
 * Contract for opening the app regulations and those of a given BlueMediaRegulationsType, each
 * returning a bool, and for loading license content as a string.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Regulations;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Regulations
{
    public interface IRegulationService
    {
        Task<bool> OpenAppRegulation(BaseViewModel actualViewModel);
        Task<bool> OpenBlueMediaRegulation(BlueMediaRegulationsType type, BaseViewModel actualViewModel);
        Task<string> LoadLicensesContent();
    }
}
