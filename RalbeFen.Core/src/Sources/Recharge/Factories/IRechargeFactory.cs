/*
 * Builds a PrepaidExtendGcResult either from a success response message or from an
 * ApiResponseException.
 */
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Api.Online.Errors;

namespace RalbeFen.Core.Sources.Recharge.Factories
{
	public interface IRechargeFactory
	{
		PrepaidExtendGcResult CreateSuccessfulResult(string responseMessage);
		PrepaidExtendGcResult CreateExtendFailedResult(ApiResponseException apiResponseException);
	}
}
