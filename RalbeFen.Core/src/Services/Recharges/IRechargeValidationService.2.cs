/*
 * Asynchronously answers whether the given MSISDN can be recharged, with the calling view model
 * passed along.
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
