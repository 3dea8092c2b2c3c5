/*
 * Loading placeholder tab item with no behaviour of its own.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class PostpaidTabItemLoadingViewModel : TabItemViewModel
    {
        public PostpaidTabItemLoadingViewModel()
        {
        }
    }
}
