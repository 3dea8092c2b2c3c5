/*
 * Declares one parameterless, synchronous operation for restarting services.
 */
namespace RalbeFen.Core.Utils.Interfaces
{
    public interface IRestartServices
    {
        void RestartServices();
    }
}
