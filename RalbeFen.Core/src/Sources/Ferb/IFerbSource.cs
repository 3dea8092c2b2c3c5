/*
 * Contract for a Ferb conversion request for an msisdn. The days to convert are passed as a
 * string, not a number.
 */
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Ferb
{
    public interface IFerbSource
    {
        Task<ManageFerbConversionResponse> FerbConversion(string msisdn, string daysToConvert, BaseViewModel actualViewModel);
    }
}
