/*
 * Dashboard section with change notification. It holds an observable item collection and has the
 * same Initialize, appear, disappear and destroy signatures as IDashboardItemVm.
 */
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public interface IDashboardSection : IMvxNotifyPropertyChanged
    {
        MvxObservableCollection<IDashboardItem> Items { get; }
        Task Initialize();
        void ViewAppeared();
        void ViewDisappeared();
        void ViewDestroy(bool viewFinishing = true);
    }
}
