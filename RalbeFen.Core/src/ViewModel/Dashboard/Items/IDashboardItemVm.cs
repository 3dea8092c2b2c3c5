/*
 * Lifecycle hooks for a dashboard item: asynchronous Initialize, appear, disappear and destroy,
 * where viewFinishing defaults to true.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public interface IDashboardItemVm
    {
        Task Initialize();
        void ViewAppeared();
        void ViewDisappeared();
        void ViewDestroy(bool viewFinishing = true);
    }
}
