/*
 * Fetches one detailed mobile disposition for a customer through the connection service and turns
 * it into the app's DispositionDetails model with the injected factory. The request passes
 * DataStrategy.NoCache and is tied to the calling view model.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Dispositions;
using RalbeFen.Core.Model.Dispositions;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.Dispositions.Factories;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Dispositions;

public class DispositionsSource : IDispositionsSource
{
	private readonly IConnectionService _connectionService;
	private readonly IDispositionsFactory _dispositionsFactory;

	public DispositionsSource(IConnectionService connectionService, IDispositionsFactory dispositionsFactory)
	{
		_connectionService = connectionService;
		_dispositionsFactory = dispositionsFactory;
	}
	public async Task<DispositionDetails> GetMobileDispositionDetails(string customerId, long dispositionsId, BaseViewModel actualViewModel)
	{
		var response =
			await _connectionService.Request<ApiBaseModel<DetailedDisposition>>(
				(apiClient, cancellationToken) => apiClient.DispositionsRequest.GetDetailedMobileDisposition(customerId, dispositionsId, DataStrategy.NoCache, cancellationToken),
				actualViewModel);

		// Only response.Data goes to the factory. The ApiBaseModel wrapper around it is dropped
		// here.
		return _dispositionsFactory.CreateDispositionDetails(response.Data);
	}
}
