/*
 * Lists the contract documents for one product. The product id arrives through Prepare and is
 * passed, together with this view model, to the signed documents service when items load.
 */
using MvvmCross.ViewModels;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.SignedDocuments;
using RalbeFen.Core.ViewModel.Documents.Items;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace RalbeFen.Core.ViewModel.Documents;

public class ContractDocumentsViewModel : BaseDocumentsViewModel, IMvxViewModel<string>
{
	private string _productId;

	public override string AnalyticsViewName { get; set; } = "ContractDocumentsView";

	public ContractDocumentsViewModel(ISignedDocumentsService signedDocumentsService) : base(signedDocumentsService)
	{
		Title = Wording.PAGE_CONTRACT_DOCUMENTS_TITLE;
	}

	public void Prepare(string productId)
	{
		// The id is only stored here. Loading happens later in Initialize, so if Prepare is
		// skipped the service receives a null id.
		_productId = productId;
	}

	protected override async Task<IEnumerable<IDocumentsViewModelItem>> GetDocumentItems()
	{
		return await SignedDocumentsService.GetContractDocumentsListItems(_productId, this);
	}
}
