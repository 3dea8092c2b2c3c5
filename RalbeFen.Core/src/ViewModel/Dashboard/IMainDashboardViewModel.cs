/*
 * Exposes the navigation bar view model that the main dashboard holds.
 */
namespace RalbeFen.Core.ViewModel.Dashboard
{
    public interface IMainDashboardViewModel
    {
        IDashboardNavigationBarViewModel NavigationBarViewModel { get; }
    }
}
