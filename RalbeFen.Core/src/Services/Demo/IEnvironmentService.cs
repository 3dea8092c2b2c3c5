/*
 * Declares switching between demo and production environments, or resetting registered types; each
 * call acts on an IRestartServices instance.
 */
using RalbeFen.Core.Utils.Interfaces;


namespace RalbeFen.Core.Services.Demo
{
    public interface IEnvironmentService
    {
        void ResetRegisteredTypes(IRestartServices viewModel);
        void ChangeToDemoEnvironment(IRestartServices viewModel);
        void ChangeToProductionEnvironment(IRestartServices viewModel);
    }
}
