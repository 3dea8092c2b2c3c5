/*
 * Holds a replaceable observable collection of page view models.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Interfaces
{
    public interface IPagedViewModel
    {
        MvxObservableCollection<BasePageViewModel> Pages { get; set; }
    }
}
