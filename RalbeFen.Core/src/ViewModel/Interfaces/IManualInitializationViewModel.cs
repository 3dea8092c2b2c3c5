/*
 * View models whose initialization begins only when StartInitialization is called.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Interfaces
{
    public interface IManualInitializationViewModel
    {
        Task StartInitialization();
    }
}
