/*
 * Holds the values a product search screen reads in its Prepare step: whether search starts
 * active, which parent screen type opened it, and optionally that parent's view model.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct.Args
{
    public class SearchProductViewModelArgs
    {
        public SearchParentScreenType ParentType { get; }
        public BaseViewModel ParentViewModel { get; }
        public bool IsActive { get; }

        public SearchProductViewModelArgs(BaseViewModel baseViewModel, bool isActive, SearchParentScreenType parentType)
        {
            ParentViewModel = baseViewModel;
            IsActive = isActive;
            ParentType = parentType;
        }
        
        /// <summary>
        /// This overload leaves ParentViewModel null, so a search screen built from it has no
        /// parent view model to close with a selection result.
        /// </summary>
        public SearchProductViewModelArgs(bool isActive, SearchParentScreenType parentType)
        {
            IsActive = isActive;
            ParentType = parentType;
        }
    }
}
