/*
 * Holds the bindable data for a device shortcut card: type, vendor, product name, feature text,
 * IMEI and a select command. Whoever creates the card fills every value through the public
 * setters. Each setter raises change notification only when the new value differs from the current
 * one.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceDeviceItemShortcutViewModel : BaseChildViewModel, ITabItemViewModel, IServiceItem
    {
        private string _vendorName;
        private string _productName;
        private string _productFeatures;
        private string _imei;

        private ServiceType _type;
        private IMvxAsyncCommand _selectCommand;

        public ServiceType Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }
        
        public string VendorName
        {
            get => _vendorName;
            set => SetProperty(ref _vendorName, value);
        }

        public string ProductName
        {
            get => _productName;
            set => SetProperty(ref _productName, value);
        }

        /// <summary>
        /// The singular property name is backed by the plural-named field _productFeatures.
        /// </summary>
        public string ProductFeature
        {
            get => _productFeatures;
            set => SetProperty(ref _productFeatures, value);
        }

        public string Imei
        {
            get => _imei;
            set => SetProperty(ref _imei, value);
        }

        /// <summary>
        /// Settable from outside, so the creator decides what selecting the card does.
        /// </summary>
        public IMvxAsyncCommand SelectCommand
        {
            get => _selectCommand;
            set => SetProperty(ref _selectCommand, value);
        }
        
        /// <summary>
        /// Plain auto-property, so replacing the product raises no change notification.
        /// </summary>
        public Product Product { get; set; }
    }
}
