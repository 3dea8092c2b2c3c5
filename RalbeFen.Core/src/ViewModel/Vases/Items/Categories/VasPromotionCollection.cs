/*
 * Observable VasItem list that also serves as a category item. ShowPagination is true only from
 * two items on.
 */
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases.Items.Categories
{
    public class VasPromotionCollection
        : MvxObservableCollection<VasItem>, IVasCategoryItem
    {
        public bool ShowPagination => Count > 1;
    }
}
