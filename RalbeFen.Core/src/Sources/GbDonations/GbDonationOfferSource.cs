/*
 * Builds GbDonationOffer items in three stages. The promotion service supplies offers of that type
 * and honours the hidden-by-config flag. The document service then attaches their NBA content, and
 * the donation processor transforms each offer.
 */
using RalbeFen.Core.Model.Discover.Donations;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Sources.GbDonations;

public class GbDonationOfferSource : IGbDonationOfferSource
{
	private readonly IDocumentService _documentService;
	private readonly IPromotionService _promotionService;
	private readonly IGbDonationProcessor _gbDonationProcessor;

	public GbDonationOfferSource(IDocumentService documentService,
		IPromotionService promotionService,
		IGbDonationProcessor gbDonationProcessor)
	{
		_documentService = documentService;
		_promotionService = promotionService;
		_gbDonationProcessor = gbDonationProcessor;
	}
	public async Task<IEnumerable<GbDonationOffer>> GetGbDonationOffers(bool includeHiddenByConfig, BaseViewModel viewModel)
	{
		var gbDonations = await _promotionService.GetPromotionsOfType<GbDonationOffer>(includeHiddenByConfig, viewModel);
		var gbDonationsWithNbaContent = (await _documentService.GetAndAssignNbaContent(gbDonations)).ToList();

		// Select is lazy, so ProcessNbaContent runs each time the returned sequence is enumerated,
		// not once here.
		return gbDonationsWithNbaContent.Select(_gbDonationProcessor.ProcessNbaContent);
	}
}
