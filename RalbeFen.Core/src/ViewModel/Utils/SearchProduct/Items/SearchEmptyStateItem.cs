/*
 * A search list row that shows a message when no product matches the search.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;

public class SearchEmptyStateItem : BaseChildViewModel, ISearchProductItemViewModel, IVasSearchItem
{
    public string EmptyStateText { get; set; }
}
