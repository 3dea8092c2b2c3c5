/*
 * Observable list of VAS ghosts; ShowPagination is true once it holds two or more.
 */
using MvvmCross.ViewModels;
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.ViewModel.Vases.Items.Categories
{
    public sealed class VasGhostsCollection : MvxObservableCollection<VasGhost>, IVasCategoryItem
    {
        public bool ShowPagination => Count > 1;
    }
}
