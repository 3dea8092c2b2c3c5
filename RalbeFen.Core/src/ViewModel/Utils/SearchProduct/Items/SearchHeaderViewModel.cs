/*
 * Field view model at the top of a search list. Prepare copies the callback, the close command and
 * the hint from its args, and each changed SearchInput is passed to that callback so the results
 * refresh as the user types.
 */
using System;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;

public class SearchHeaderViewModel : BaseChildViewModel<SearchHeaderArgs>, ISearchProductItemViewModel, IVasSearchItem
{
    private string _searchInput;
    private Action<string> _searchAction;

    public IMvxCommand CloseSearchCommand { get; private set; }

    public string SearchInput
    {
        get => _searchInput;
        set
        {
            // The callback runs only when the value really changes, so setting the same text again
            // starts no new search.
            if (SetProperty(ref _searchInput, value))
            {
                _searchAction?.Invoke(_searchInput);
            }
        }
    }

    public string Hint { get; set; }

    public override void Prepare(SearchHeaderArgs parameter)
    {
        CloseSearchCommand = parameter.CloseSearchCommand;
        _searchAction = parameter.SearchAction;
        Hint = parameter.Hint;
    }
}
