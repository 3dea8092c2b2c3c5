/*
 * Row for a device under a non-telco account, filled by ChangeAccountExpandableBillingViewModel
 * from the device's first inner product.
 */
namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class ChangeAccountDeviceProductViewModel : BaseChangeAccountProductViewModel
    {
        public string VendorName { get; set; }
        public string ProductName { get; set; }
        public string ProductFeature { get; set; }
        public string Imei { get; set; }
    }
}
