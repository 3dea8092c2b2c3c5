/*
 * Lazily processed dashboard item that exposes a loading task wrapper, a CanLoad flag and an
 * InitializeLoading method.
 */
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public interface IDashboardLazyLoadingItemViewModel : IDashboardLazyProcessingItem
    {
        MvxNotifyTask LoadingNotifyTask { get; }
        bool CanLoad { get; }
        void InitializeLoading();
    }
}
