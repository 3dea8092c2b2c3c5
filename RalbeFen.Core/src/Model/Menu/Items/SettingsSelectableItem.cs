/*
 * A settings row that can be selected. IsSelected raises change notification through SetProperty,
 * and SelectCommand may be assigned after creation.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Menu.Items
{
    public class SettingsSelectableItem : BaseItem, ISettingsItem
    {
        private bool _isSelected;

        public string Title { get; init; }
        public IMvxAsyncCommand SelectCommand { get; set; }
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }
}
