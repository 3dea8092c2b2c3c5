/*
 * Builds display items for products and turns billing accounts into flat product lists. Each item
 * creator seeds a name and value from the product's BusinessId and MappedName, then calls
 * ResolveProduct with the user's contact number and "First Last" name. PrepareProductItem wraps
 * that call: a non-telco check runs before it, and a device-name lookup after it can rename the
 * item. GetProductsFromBillingAccounts makes one synthetic product for each prepaid account and
 * passes postpaid products through unchanged.
 */
using System.Collections.Generic;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.DeviceInfo;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Device;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.ChangeProduct.Items;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Usage.Account;
using RalbeFen.Core.ViewModel.Usage.Args;

namespace RalbeFen.Core.Services.Products.Factories
{
    public class ProductsFactory : IProductsFactory
    {
        private readonly IAddressBookService _addressBookService;
        private readonly IMoNavigationService _navigationService;
        private readonly IUserRepository _userRepository;
        private readonly IDeviceInfoUtils _deviceInfoUtils;
        

        public ProductsFactory(
            IAddressBookService addressBookService, 
            IMoNavigationService navigationService,
            IUserRepository userRepository, 
            IDeviceInfoUtils deviceInfoUtils)
        {
            _addressBookService = addressBookService;
            _navigationService = navigationService;
            _userRepository = userRepository;
            _deviceInfoUtils = deviceInfoUtils;
        }

        public ProductItem CreateSelectableProductItem(Product product, bool isSelected, bool joinNameAndValue, bool withValue)
        {
            // IoCConstruct builds the item through the MvvmCross container, so its constructor
            // dependencies come from registered services. The VAS creator further down uses plain
            // new instead.
            ProductItem productItem = Mvx.IoCProvider.IoCConstruct<ProductItem>();

            productItem.Product = product;
            productItem.Name = product.BusinessId;
            productItem.Value = product.MappedName;
            productItem.IsSelected = isSelected;

            // The Name and Value set above are only starting values, and PrepareProductItem may
            // overwrite both.
            PrepareProductItem(product, productItem, product.Type, joinNameAndValue, withValue);
            
            return productItem;
        }

        public void PrepareProductItem(Product product, IBaseProductInfo productItem, CoreProductType productType, bool joinNameAndValue, bool withValue)
        {
            // With more than one valid non-telco inner product, the item keeps the device-count
            // wording and ResolveProduct is skipped. A single inner product returns false and
            // continues below.
            if (CustomizeProductItemToNonTelcoIfNeed(product, productItem))
            {
                return;
            }

            // ActiveUser must be non-null here. Its contact number and "First Last" name are
            // passed to ResolveProduct.
            User user = _userRepository.ActiveUser;
            productItem.ResolveProduct(productType, _addressBookService, user.OwnerContactNumber, $"{user.FirstName} {user.LastName}", joinNameAndValue, withValue, product.IsVasContract);
            // The lookup key is the Name as left by ResolveProduct, not the BusinessId set by the
            // caller.
            DeviceInfoData translatedInfo = _deviceInfoUtils.GetTranslatedInfo(productItem.Name);

            // A null result or an empty ProductName leaves the resolved item unchanged.
            if (string.IsNullOrEmpty(translatedInfo?.ProductName))
            {
                return;
            }
                
            // Example: VendorName "VendorA" and ProductName "Phone 1" give the Name "VendorA Phone
            // 1". Value is then prefixed with the IMEI label and a space.
            productItem.Name = $"{translatedInfo.VendorName} {translatedInfo.ProductName}";
            productItem.Value = $"{Wording.IMEI_NR} {productItem.Value}";
        }

        public IList<Product> GetProductsFromBillingAccounts(IList<BillingAccount> billingsAccounts)
        {
            List<Product> products = new List<Product>();

            // Output keeps account order. A prepaid account adds exactly one entry, and any other
            // account adds all its products in stored order.
            foreach (BillingAccount billingsAccount in billingsAccounts)
            {
                if (billingsAccount.IsPrepaid)
                {
                    // The synthetic product uses the account's Msisdn as BusinessId, and this code
                    // sets no ProductId or MappedName on it.
                    products.Add(new Product
                    {
                        BusinessId = billingsAccount.Msisdn,
                        Name = billingsAccount.Name,
                        Type = CoreProductType.Prepaid
                    });
                }
                else
                {
                    // AddRange throws ArgumentNullException if a non-prepaid account has null
                    // Products, so callers must pass populated accounts.
                    products.AddRange(billingsAccount.Products);
                }
            }
            
            return products; 
        }

        public AccountUsageProductItem CreateAccountUsageProductItem(Product product, User user)
        {
            AccountUsageProductItem productItem = Mvx.IoCProvider.IoCConstruct<AccountUsageProductItem>();

            productItem.ProductDetail = new ProductDetail
            {
                Product = product,
                Name = product.BusinessId,
                Value = product.MappedName
            };

            productItem.ProductDetail.ResolveProduct(product.Type, _addressBookService, user.OwnerContactNumber, $"{user.FirstName} {user.LastName}", true, true, product.IsVasContract);
            // The lambda captures product, so each item opens the usage screen for its own
            // ProductId when selected.
            productItem.SelectCommand = new MvxAsyncCommand(async () => await _navigationService.Navigate<UsageViewModel, UsageViewArgs>(new UsageViewArgs(product.ProductId)));

            return productItem;
        }

        public AccountUsageVasNonTelcoProductItem CreateAccountUsageVasNonTelcoProductItem(Product product, User user)
        {
            // Unlike the other creators, this item is built without the container and gets no
            // select command.
            AccountUsageVasNonTelcoProductItem productItem = new AccountUsageVasNonTelcoProductItem
            {
                ProductDetail = new ProductDetail
                {
                    Product = product,
                    Name = product.BusinessId,
                    Value = product.MappedName
                }
            };

            productItem.ProductDetail.ResolveProduct(product.Type, _addressBookService, user.OwnerContactNumber, $"{user.FirstName} {user.LastName}", true, true, product.IsVasContract);
            return productItem;
        }

        private static bool CustomizeProductItemToNonTelcoIfNeed(Product product, IBaseProductInfo productItem)
        {
            if (!product.HasValidNonTelcoInnerProducts)
            {
                return false;
            }
            
            // Example: three inner products set Name to the installment-devices wording and Value
            // to the device-count wording for 3. Returning true stops any further preparation.
            if (product.InnerProducts.Count > 1)
            {
                productItem.Name = Wording.PAGE_CHANGE_ACCOUNT_SERVICES_INSTALLMENT_DEVICES;
                productItem.Value = InnerProductsHelper.GetNumberDeviceWording(product.InnerProducts.Count);
                return true;
            }

            // With one inner product, its name and value are copied, but false is returned. The
            // caller then still runs ResolveProduct and the device lookup on top of these values.
            productItem.Name = product.InnerProducts?[0].Name;
            productItem.Value = product.InnerProducts?[0].Value;
            
            return false;
        }
    }
}
