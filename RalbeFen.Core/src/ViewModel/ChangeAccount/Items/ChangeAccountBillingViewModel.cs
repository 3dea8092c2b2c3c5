/*
 * Fills a single billing row from one product, its billing account and the user. Prepare copies
 * the arguments into the inherited properties. It then branches on whether the account is prepaid
 * to pick the displayed name and value. Both branches call the ResolveProduct extension with the
 * user's owner contact number and full name.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class ChangeAccountBillingViewModel : BaseChangeAccountBillingViewModel<BillingAccountArgs>, IBaseProductInfo
    {
        private readonly IAddressBookService _addressBookService;
        public string Image { get; set; }
        public CoreProductType Type { get; private set; }
        public Product Product { get; private set; }
        
        public ChangeAccountBillingViewModel(IAddressBookService addressBookService)
        {
            _addressBookService = addressBookService;
        }

        public override void Prepare(BillingAccountArgs parameter)
        {
            FillDataFromBillingAccountArgs(parameter);
        }

        private void FillDataFromBillingAccountArgs(BillingAccountArgs args)
        {
            Product product = args.Product;
            BillingAccount billingAccount = args.BillingAccount;
            User user = args.User;
            
            Product = product;
            Type = product.Type;
            BillingAccount = billingAccount;
            IsActive = billingAccount.IsActive;

            // Prepaid accounts show the MSISDN and leave Value unset. Other accounts show the
            // product's business id.
            if (billingAccount.IsPrepaid)
            {
                Name = billingAccount.Msisdn;
                this.ResolveProduct(Product.Type, _addressBookService, user.OwnerContactNumber, user.FullName);
            }
            else
            {
                Name = product.BusinessId;
                // Fix products show their mapped name, VAS contracts show their plain name, and
                // any other product shows an empty string.
                Value = product.IsFixProduct ? product.MappedName : product.IsVasContract ? product.Name : string.Empty;
                
                this.ResolveProduct(Product.Type, _addressBookService, user.OwnerContactNumber, user.FullName, isVasContract: product.IsVasContract);
            }
        }
    }
}
