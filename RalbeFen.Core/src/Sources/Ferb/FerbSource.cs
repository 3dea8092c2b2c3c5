/*
 * Posts a conversion request for a subscriber number and a day count, both passed as strings,
 * through the connection service, and returns the unwrapped response data.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Ferb;

public class FerbSource : IFerbSource
{
	private readonly IConnectionService _connectionService;

	public FerbSource(IConnectionService connectionService)
	{
		_connectionService = connectionService;
	}
	public async Task<ManageFerbConversionResponse> FerbConversion(string msisdn, string daysToConvert, BaseViewModel actualViewModel)
	{
		var response = await _connectionService.Request<ApiBaseModel<ManageFerbConversionResponse>>(
			(client, token) => client.Prepaid.PostFerbConversion(msisdn, daysToConvert, token),
			actualViewModel);
		// Callers get only Data, not the ApiBaseModel wrapper.
		return response.Data;
	}
}
