/*
 * Starts and stops background-time checking, then answers whether the app was in the background or
 * should restart.
 */
namespace RalbeFen.Core.Services.App
{
    public interface IAppService
    {
        void StartCheckingBackgroundTime();
        bool CheckAppWasInBackground();
        void StopCheckingBackgroundTime();
        bool ShouldRestartApp();
        bool IsAppFromBackground();
    }
}
