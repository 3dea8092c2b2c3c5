/*
 * Empty marker interface; it declares no members for implementers.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public interface IDashboardItem
    {
    }
}
