/*
 * Builds a read-only device card from a product in the dashboard arguments. Prepare fills every
 * text once, using a device-info lookup keyed by the product name. Type is always Devices.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Utils.Device;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceDeviceItemViewModel : TabItemViewModel<DashboardWithDeviceItemArgs>, IServiceItem
    {
        private readonly IDeviceInfoUtils _deviceInfoUtils;

        private string _vendorName;
        private string _productName;
        private string _productFeatures;
        private string _imei;

        public ServiceType Type => ServiceType.Devices;

        public string VendorName
        {
            get => _vendorName;
            private set => SetProperty(ref _vendorName, value);
        }

        public string ProductName
        {
            get => _productName;
            private set => SetProperty(ref _productName, value);
        }

        public string ProductFeature
        {
            get => _productFeatures;
            private set => SetProperty(ref _productFeatures, value);
        }

        public string Imei
        {
            get => _imei;
            private set => SetProperty(ref _imei, value);
        }

        /// <summary>
        /// The device-info lookup is injected here and used only in Prepare.
        /// </summary>
        public ServiceDeviceItemViewModel(IDeviceInfoUtils deviceInfoUtils)
        {
            _deviceInfoUtils = deviceInfoUtils;
        }

        public override void Prepare(DashboardWithDeviceItemArgs parameter)
        {
            // Runs first so the analytics view name is set before anything else.
            base.Prepare(parameter);
            // The IMEI label and value are joined with a space. A null IMEI leaves just the label
            // and the trailing space.
            Imei = Wording.IMEI_NR + " " + parameter.Product.IMEI;
            var deviceInfoData = _deviceInfoUtils.GetTranslatedInfo(parameter.Product.Name);
            // Falls back to the raw product name when the lookup gives a null or empty name. For
            // example, a product named "X" with an empty translated name shows "X".
            ProductName = string.IsNullOrEmpty(deviceInfoData.ProductName) ? parameter.Product.Name : deviceInfoData.ProductName;
            // Vendor and feature are taken from the lookup as is and may be null.
            VendorName = deviceInfoData.VendorName;
            ProductFeature = deviceInfoData.ProductFeature;
        }
    }
}
