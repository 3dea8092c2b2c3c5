/*
 * Coordinates gift offers: it loads them with NBA content, activates one against the backend, and
 * records opened or activated states in a local pending cache. Each state change is written
 * through the pending gift manager first and then read back with UpdateGiftInfosFromCache. This
 * way the GiftInfo passed in ends up carrying the cached Status and ActivatedByHashId.
 * Service-type gifts also register with the pending vases manager, using the disposition id
 * returned by activation.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions.GiftOffers;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Discover.Factories.GiftOffers;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Sources.Gifts.PendingCache;
using RalbeFen.Core.Sources.Vases.PendingCache;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Gifts;

public class GiftOffersSource : IGiftOffersSource
{
	private readonly IDocumentService _documentService;
	private readonly IGiftOfferProcessor _giftOfferProcessor;
	private readonly IPendingVasesManager _pendingVasesManager;
	private readonly IPromotionService _promotionService;
	private readonly IConnectionService _connectionService;
	private readonly IPendingGiftManager _pendingGiftManager;

	public GiftOffersSource(IPromotionService promotionService,
		IDocumentService documentService,
		IGiftOfferProcessor giftOfferProcessor,
		IPendingVasesManager pendingVasesManager,
		IConnectionService connectionService,
		IPendingGiftManager pendingGiftManager)
	{
		_promotionService = promotionService;
		_connectionService = connectionService;
		_pendingGiftManager = pendingGiftManager;
		_pendingVasesManager = pendingVasesManager;
		_giftOfferProcessor = giftOfferProcessor;
		_documentService = documentService;
	}
	/// <summary>
	/// Uses the overload without a hash, so the stored row gets GiftStatus.Opened, and then copies
	/// that status back onto giftInfo.
	/// </summary>
	public async Task SetGiftOpened(GiftInfo giftInfo, string customerId)
	{
		await _pendingGiftManager.AddOrUpdateGiftChangeInfo(giftInfo, customerId);
		await _pendingGiftManager.UpdateGiftInfosFromCache(new[] { giftInfo }, customerId);
	}
	public async Task<string> ActivateGiftAndGetHash(string businessId,
		string customerId,
		GiftInfo giftInfo,
		BaseViewModel actualViewModel)
	{
		// The activation hash is picked per business id. An unknown business id fails before any
		// network call.
		if (!giftInfo.ActivationHashesForBusinessIds.TryGetValue(businessId, out var activationHashId))
		{
			throw new GiftActivationFailedException("ActivationHashesForBusinessIds does not contain provided BusinessId");
		}

		var response = await _connectionService.Request<ApiBaseModel<GiftActivationResponse>>(
			(apiClient,
				cancellationToken) => apiClient.Services.PostGiftActivation(activationHashId, customerId, cancellationToken), actualViewModel);

		// Any result other than Ok aborts with the status in the message, and nothing is cached.
		if (response.Data.ResultStatus != ServiceResultType.Ok)
		{
			throw new GiftActivationFailedException("ResultStatus: " + response.Data.ResultStatus);
		}

		// Caching must come before the refresh. The new row carries Activated and the hash, and
		// the refresh copies both onto giftInfo.
		await SaveActivatedGiftToPendingCache(businessId, activationHashId, customerId, giftInfo, response.Data);
		await _pendingGiftManager.UpdateGiftInfosFromCache(new[] { giftInfo }, customerId);

		return activationHashId;
	}
	public async Task<IEnumerable<GiftOffer>> GetGiftsOffers(string customerId, bool includeHiddenByConfig, BaseViewModel viewModel)
	{
		var gifts = await _promotionService.GetPromotionsOfType<GiftOffer>(includeHiddenByConfig, viewModel);
		var giftsWithNbaContent = (await _documentService.GetAndAssignNbaContent(gifts)).ToList();
		// Offers whose TryProcessNbaContent returns false are dropped. ToList stops the processing
		// from being repeated on later enumeration.
		var processedOffers = giftsWithNbaContent.Where(_giftOfferProcessor.TryProcessNbaContent).ToList();
		await _pendingGiftManager.UpdateGiftInfosFromCache(processedOffers.Select(offer => offer.FilledGiftInfo), customerId);

		return processedOffers;
	}
	/// <summary>
	/// Records Activated through the status overload, which stores no hash, so the refresh sets
	/// giftInfo.ActivatedByHashId to null.
	/// </summary>
	public async Task SetGiftActivated(string customerId, GiftInfo giftInfo)
	{
		await _pendingGiftManager.AddOrUpdateGiftChangeInfo(giftInfo, customerId, GiftStatus.Activated);
		await _pendingGiftManager.UpdateGiftInfosFromCache(new[] { giftInfo }, customerId);
	}

	private async Task SaveActivatedGiftToPendingCache(string businessId,
		string activatedByHashId,
		string customerId,
		GiftInfo giftInfo,
		GiftActivationResponse giftActivationResponse)
	{
		// Only Service gifts go to the vases pending cache. Every gift type gets the gift row
		// written below.
		if (giftInfo.Type == GiftType.Service)
		{
			await _pendingVasesManager.AddServiceToPendingCacheByDispositionOnly(businessId,
				giftInfo.ServiceId,
				giftInfo.PackageId,
				giftActivationResponse.DispositionId);
		}

		await _pendingGiftManager.AddOrUpdateGiftChangeInfo(giftInfo, customerId, activatedByHashId);
	}
}
