/*
 * Empty marker interface with no declared members at all.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public interface IPostpaidNumberItem
    {
    }
}
