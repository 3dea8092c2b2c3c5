/*
 * Declares token refresh handling: a synchronous eligibility check, a refresh attempt that reports
 * success, and exception handling tied to a view model.
 */
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Token
{
    public interface IRefreshTokenService
    {
        Task HandleRefreshTokenException(BaseViewModel actualViewModel);

        bool CanRefreshToken();

        Task<bool> TryRefreshToken();
    }
}
