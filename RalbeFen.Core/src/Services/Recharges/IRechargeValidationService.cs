/*
 * Contract for asking whether a phone number can be recharged.
 */
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Recharges
{
    public interface IRechargeValidationService
    {
        Task<bool> CheckNumberIsRechargeable(string msisdn, BaseViewModel actualViewModel);
    }
}
