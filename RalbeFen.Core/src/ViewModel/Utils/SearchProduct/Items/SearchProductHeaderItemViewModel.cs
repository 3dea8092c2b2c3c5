/*
 * Header row for the product search list, holding the search text and whether search is active,
 * each raised as a property change. The search screen subscribes to these changes and copies
 * SearchInput and IsSearchActive into its own state. Search starts active, and the close command
 * turns it off.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Account;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct.Items
{
    public sealed class SearchProductHeaderItemViewModel : BaseViewModel, ISearchProductItemViewModel, IAccountUsageItem
    {
        private bool _isSearchActive;
        private string _searchInput;

        public IMvxCommand CloseSearchCommand { get; private set; }

        public bool IsSearchActive
        {
            get => _isSearchActive;
            set => SetProperty(ref _isSearchActive, value);
        }
        
        public string SearchInput 
        {
            get => _searchInput;
            set => SetProperty(ref _searchInput, value);
        }

        public SearchProductHeaderItemViewModel()
        {
            IsSearchActive = true;
            InitializeCommands();
        }
        
        private void InitializeCommands()
        {
            CloseSearchCommand = new MvxCommand(() =>
            {
                IsSearchActive = false;
            });
        }
    }
}
