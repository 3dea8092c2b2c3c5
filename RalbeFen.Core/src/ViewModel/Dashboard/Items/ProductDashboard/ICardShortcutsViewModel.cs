/*
 * Dashboard item that exposes an awaitable Initialize for its container.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard
{
    public interface ICardShortcutsViewModel : IDashboardItem
    {
        Task Initialize();
    }
}
