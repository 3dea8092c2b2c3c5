/*
 * Splits a device description into vendor name, product name with number, and remaining feature
 * text, using vendor and product symbol tables from remote config. The input is upper-cased and
 * its spaces become dots. The first vendor and first product whose symbols occur in it are picked,
 * and the text past both symbol lengths becomes the feature. A dot-delimited number is then moved
 * from the feature onto the product name. The steps share instance fields, so they depend on this
 * call order, and overlapping calls on one instance would share them.
 */
using System.Linq;
using System.Text.RegularExpressions;
using RalbeFen.Core.Model.DeviceInfo;
using RalbeFen.Core.Services.RemoteConfig;
using Newtonsoft.Json;

namespace RalbeFen.Core.Utils.Device
{
    public class DeviceInfoUtils : IDeviceInfoUtils
    {
        /// <summary>
        /// Re-read from the remote config service on every access.
        /// </summary>
        private DeviceInfo DeviceInfo => _remoteConfigService.GetDeviceInfo();
        private readonly IAppRemoteConfigService _remoteConfigService;
        
        private string _dataInput = string.Empty;
        private string _vendorName = string.Empty;
        private string _productName = string.Empty;
        private const string PRODUCT_NUMBER_REGEX = @"\.([^\.]+)\.";
        private int _vendorLength;
        private int _productLength;
        private int _featureLength;

        public DeviceInfoUtils(IAppRemoteConfigService remoteConfigService)
        {
            _remoteConfigService = remoteConfigService;
        }

        public DeviceInfoData GetTranslatedInfo(string data)
        {
            if (string.IsNullOrEmpty(data) || string.IsNullOrWhiteSpace(data))
            {
                return DeviceInfoData.Empty;
            }

            if (DeviceInfo?.Vendors == null || DeviceInfo.Products == null)
            {
                return DeviceInfoData.Empty;
            }
            
            if (!DeviceInfo.Vendors.Any() || !DeviceInfo.Products.Any())
            {
                return DeviceInfoData.Empty;
            }

            CleanUp();

            _dataInput = data.ToUpper();
            _dataInput = _dataInput.Replace(" ", ".");
            // Starts at the full input length, and each matched vendor or product symbol subtracts
            // its own length.
            _featureLength = data.Length;
            ExtractVendorName(DeviceInfo);
            ExtractProductName(DeviceInfo);
            // Skips the vendor and product symbol lengths from the start, whatever position
            // Contains found them at. Example: ABCD.7.X (length 8) with symbols AB and CD leaves
            // length 4 and gives .7.X.
            var productFeature = _dataInput.Substring(_vendorLength + _productLength, _featureLength);

            SplitProductNumberFromProductFeature(ref productFeature);

            productFeature = productFeature.Replace(".", " ").TrimStart();

            if (string.IsNullOrEmpty(_vendorName))
            {
                _productName = _productName.ToUpper();
            }

            return new DeviceInfoData
            {
                VendorName = _vendorName,
                ProductName = _productName,
                ProductFeature = productFeature
            };
        }

        private void ExtractVendorName(DeviceInfo dictionary)
        {
            // When several symbols occur, table order decides which vendor wins. When none occurs,
            // the name stays empty and the length stays zero.
            foreach (var vendor in dictionary.Vendors.Select(vendor => new
                         {vendor, checkVendor = vendor.Symbol.Replace(" ", ".").ToUpper()})
                         .Where(a => _dataInput.Contains(a.checkVendor)).Select(a => a.vendor))
            {
                _vendorName = vendor.FullName.ToUpper();
                _vendorLength = vendor.Symbol.Length;
                _featureLength -= _vendorLength;
                break;
            }
        }

        private void CleanUp()
        {
            _vendorName = string.Empty;
            _productName = string.Empty;
            _vendorLength = 0;
            _productLength = 0;
        }

        private void ExtractProductName(DeviceInfo dictionary)
        {
            foreach (var product in dictionary.Products.Select(product => new
                         {product, checkProduct = product.Symbol.Replace(" ", ".").ToUpper()})
                         .Where(a => _dataInput.Contains(a.checkProduct)).Select(a => a.product))
            {
                _productName = product.FullName;
                _productLength = product.Symbol.Length;
                _featureLength -= _productLength;
                break;
            }
        }

        private void SplitProductNumberFromProductFeature(ref string productFeature)
        {
            var match = Regex.Match(productFeature, PRODUCT_NUMBER_REGEX);

            // Nothing moves when there is no dot-delimited token or no product was matched.
            if (!match.Success || _productName.Length <= 0)
            {
                return;
            }

            var productNumber = match.Value;
            _productName += productNumber.Replace(".", " ").TrimEnd();
            // The cut assumes the match begins the feature text. In the example, the match .7.
            // appends a space and 7 to the product name, and the feature becomes X, of length 4
            // minus 3.
            productFeature = productFeature.Substring(productNumber.Length, _featureLength - productNumber.Length);
        }
    }
}
