/*
 * Description row in a tab. It holds one text whose public setter raises change notification only
 * when the value differs.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class TabDescriptionItemViewModel : BaseChildViewModel, ITabItemViewModel
    {
        private string _description;

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
    }
}
