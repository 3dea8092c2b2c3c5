/*
 * Contract that builds PrepaidExtendGcResult values from either a success message or an
 * ApiResponseException.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Model.Recharges;

namespace RalbeFen.Core.Sources.Recharges.Factories
{
    public interface IRechargeFactory
    {
        PrepaidExtendGcResult CreateSuccessfulResult(string responseMessage);
        /// <summary>
        /// isRecovery defaults to false; recovery callers pass true.
        /// </summary>
        PrepaidExtendGcResult CreateExtendFailedResult(ApiResponseException exception, bool isRecovery = false);
    }
}
