/*
 * Header row for the shortcuts section. It holds one description text whose setter notifies bound
 * views only when the text changes.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ShortcutsHeaderItemViewModel : BaseChildViewModel, ITabItemViewModel
    {
        private string _description;

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
    }
}
