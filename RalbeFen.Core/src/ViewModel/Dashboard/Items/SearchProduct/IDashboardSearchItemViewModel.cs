/*
 * Empty marker interface with no members to implement.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct
{
    public interface IDashboardSearchItemViewModel
    {
    }
}
