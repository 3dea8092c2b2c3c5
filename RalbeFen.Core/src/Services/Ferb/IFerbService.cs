/*
 * Declares an asynchronous Ferb conversion for an MSISDN, with the day count passed as a string.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Prepaid;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Ferb
{
    public interface IFerbService
    {
        Task<FerbResponse> FerbConversion(string msisdn, string daysToConvert, BaseViewModel actualViewModel);
    }
}
