/*
 * Header row whose only content is the inherited Title, given to the constructor.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceItemHeaderViewModel : TabItemViewModel
    {
        public ServiceItemHeaderViewModel(string title)
        {
            Title = title;
        }
    }
}
