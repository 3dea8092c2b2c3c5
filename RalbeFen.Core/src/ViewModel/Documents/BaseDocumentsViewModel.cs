/*
 * Loads a list of document items for a screen and tracks whether an empty state should show.
 * Initialize runs LoadItems under the shared error handling, LoadItems gets items from the
 * subclass through GetDocumentItems, and assigning Items recomputes IsEmptyStateVisible.
 */
using MvvmCross.ViewModels;
using RalbeFen.Core.Services.SignedDocuments;
using RalbeFen.Core.ViewModel.Documents.Items;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace RalbeFen.Core.ViewModel.Documents;

public abstract class BaseDocumentsViewModel : BaseViewModel
{
	protected readonly ISignedDocumentsService SignedDocumentsService;

	private MvxObservableCollection<IDocumentsViewModelItem> _items;
	private bool _isEmptyStateVisible;

	public MvxObservableCollection<IDocumentsViewModelItem> Items
	{
		get => _items;
		// The empty state is recomputed only when the whole collection is replaced, not when it is
		// changed in place.
		set => SetProperty(ref _items, value, UpdateIsEmptyStateVisible);
	}

	public bool IsEmptyStateVisible
	{
		get => _isEmptyStateVisible;
		set => SetProperty(ref _isEmptyStateVisible, value);
	}

	public BaseDocumentsViewModel(ISignedDocumentsService signedDocumentsService)
	{
		SignedDocumentsService = signedDocumentsService;
	}

	public override Task Initialize()
	{
		return HandleFuncAndErrors(LoadItems, () => { IsProgressVisible = false; });
	}

	protected abstract Task<IEnumerable<IDocumentsViewModelItem>> GetDocumentItems();

	protected virtual async Task LoadItems()
	{
		IsProgressVisible = true;

		var items = await GetDocumentItems();
		Items = new MvxObservableCollection<IDocumentsViewModelItem>(items);
	}

	private void UpdateIsEmptyStateVisible()
	{
		// Only SignedDocumentItem entries count: a null collection, an empty one, or one holding
		// only other item types all show the empty state.
		IsEmptyStateVisible = !(Items?.OfType<SignedDocumentItem>().Any() ?? false);
	}
}
