/*
 * Contract for the verification steps of registration: SMS authorization from a RegistrationInfo,
 * then required-action lookups keyed by an execution id and a state.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Registration
{
    public interface IRegistrationVerificationService
    {
        Task<RegistrationSmsAuthorizeResponse> Authorize(RegistrationInfo registrationInfo, BaseViewModel baseViewModel);

        Task<RegistrationRequiredActionResponse> GetRequiredAction(string executionId, string otpCode, string state, BaseViewModel actualViewModel);

        /// <summary>
        /// Takes the same execution id and state as GetRequiredAction but no OTP code.
        /// </summary>
        Task<RegistrationRequiredActionResponse> GetSendAgainRequiredAction(string executionId, string state, BaseViewModel actualViewModel);
    }
}
