/*
 * Fills one billing-account row from non-telco args by copying the product type, billing account
 * and active flag, then reading the product's first inner product. That inner product's name goes
 * through the device info translator, which supplies the product name, feature and vendor, and its
 * value becomes the IMEI text.
 */
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.DeviceInfo;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Device;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    /// <summary>
    /// Row for a billing account with one non-telco device.
    /// </summary>
    public class NonTelcoChangeAccountBillingViewModel : BaseChangeAccountBillingViewModel<NonTelcoBillingAccountArgs>, IBaseProductInfo
    {
        /// <summary>
        /// Maps a raw device name to display product, vendor and feature texts.
        /// </summary>
        private readonly IDeviceInfoUtils _deviceInfoUtils;
        
        public string Image { get; set; }
        public CoreProductType Type { get; private set; }

        public string VendorName { get; protected set; }
        public string ProductName { get; protected set; }
        public string ProductFeature { get; protected set; }
        public string Imei { get; protected set; }

        public NonTelcoChangeAccountBillingViewModel(IDeviceInfoUtils deviceInfoUtils)
        {
            _deviceInfoUtils = deviceInfoUtils;
        }
        
        public override void Prepare(NonTelcoBillingAccountArgs parameter)
        {
            FillDataFromNonTelcoBillingAccountArgs(parameter);
        }

        private void FillDataFromNonTelcoBillingAccountArgs(NonTelcoBillingAccountArgs args)
        {
            // Only the first inner product is shown; any further ones are ignored.
            Product product = args.Product;
            // ?. covers a null list and FirstOrDefault an empty one.
            InnerProduct firstInnerProduct = product.InnerProducts?.FirstOrDefault();
            BillingAccount billingAccount = args.BillingAccount;
            
            Type = product.Type;
            BillingAccount = billingAccount;
            IsActive = billingAccount.IsActive;
            
            // A missing inner product passes a null name, and the result is read without a null
            // check.
            DeviceInfoData translatedInfo = _deviceInfoUtils.GetTranslatedInfo(firstInnerProduct?.Name);
            ProductName = translatedInfo.ProductName;
            ProductFeature = translatedInfo.ProductFeature;
            // The IMEI label is always added, even when the inner product is missing and no value
            // follows it.
            Imei = Wording.IMEI_NR + " " + firstInnerProduct?.Value;
            // A null or empty translated vendor becomes an empty string, with no fallback to the
            // raw inner product name.
            VendorName = !string.IsNullOrEmpty(translatedInfo.VendorName) ? translatedInfo.VendorName : string.Empty;
        }
    }
}
