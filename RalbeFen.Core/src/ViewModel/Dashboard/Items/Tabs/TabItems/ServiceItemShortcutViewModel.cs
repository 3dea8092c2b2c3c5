/*
 * Holds the bindable data for a generic service shortcut card: type, name, description and select
 * command. Whoever creates the card fills these through public setters. Each setter raises change
 * notification only when the value changes.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceItemShortcutViewModel : BaseChildViewModel, ITabItemViewModel, IServiceItem
    {
        private string _name;
        private string _description;

        private ServiceType _type;

        private IMvxAsyncCommand _selectCommand;

        public ServiceType Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
        
        public IMvxAsyncCommand SelectCommand
        {
            get => _selectCommand;
            set => SetProperty(ref _selectCommand, value);
        }

        /// <summary>
        /// Plain auto-property, so a replaced product does not notify bound views.
        /// </summary>
        public Product Product { get; set; }
    }
}
