/*
 * Adds nothing to IDashboardItemVm; it only marks implementers as this kind.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public interface IDashboardHeaderItem : IDashboardItemVm
    {
    }
}
