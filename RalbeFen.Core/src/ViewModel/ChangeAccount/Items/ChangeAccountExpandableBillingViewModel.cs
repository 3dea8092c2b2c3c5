/*
 * Builds an expandable billing-account row and the product rows shown when it is expanded. Prepare
 * dispatches on the argument subtype. Non-telco arguments produce deduplicated device rows with a
 * device-count name. Expandable arguments produce one row per non-Netflix product with a
 * service-count value. Both paths set the inherited BillingAccount, IsActive, Name and Value, then
 * append to Products. ExtendAccountCommand toggles IsExtended and pushes the new value through an
 * interaction so the view can animate.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.DeviceInfo;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Device;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class ChangeAccountExpandableBillingViewModel : BaseChangeAccountBillingViewModel<BaseBillingAccountArgs>
    {
        private readonly IAddressBookService _addressBookService;
        private readonly IDeviceInfoUtils _deviceInfoUtils;
        /// <summary>
        /// Raised with the new expanded state on every toggle; the view subscribes through
        /// StartExpandableAnimationInteraction.
        /// </summary>
        private readonly MvxInteraction<bool> _startExpandableAnimationInteraction = new();

        public IMvxInteraction<bool> StartExpandableAnimationInteraction => _startExpandableAnimationInteraction;

        private bool _isExtended;
        
        public bool IsExtended
        {
            get => _isExtended;
            private set => SetProperty(ref _isExtended, value);
        }
        
        /// <summary>
        /// Created once in the constructor and only ever appended to, so each Prepare call adds
        /// rows to any already present.
        /// </summary>
        public IList<BaseChangeAccountProductViewModel> Products { get; }

        public IMvxCommand ExtendAccountCommand { get; }

        public ChangeAccountExpandableBillingViewModel(IAddressBookService addressBookService, IDeviceInfoUtils deviceInfoUtils)
        {
            _addressBookService = addressBookService;
            _deviceInfoUtils = deviceInfoUtils;
            Products = new List<BaseChangeAccountProductViewModel>();
            ExtendAccountCommand = new MvxCommand(() =>
            {
                // The state is flipped first so that the interaction carries the value the view
                // should animate to.
                IsExtended = !IsExtended;
                _startExpandableAnimationInteraction.Raise(IsExtended);
            });
        }
        
        public override void Prepare(BaseBillingAccountArgs parameter)
        {
            // Argument types matching neither case leave every field at its default and Products
            // empty.
            switch (parameter)
            {
                case NonTelcoBillingAccountArgs nonTelcoBillingAccountArgs:
                    FillDataFromNonTelcoBillingAccountArgs(nonTelcoBillingAccountArgs);
                    break;
                case ExpandableBillingAccountArgs billingAccountArgs:
                    FillDataFromBillingAccountArgs(billingAccountArgs);
                    break;
            }
        }
        
        private void FillDataFromNonTelcoBillingAccountArgs(NonTelcoBillingAccountArgs args)
        {
            BillingAccount billingAccount = args.BillingAccount;
            
            List<Product> deviceProductsToDisplay = new();
            List<InnerProduct> deviceInnerProducts = new();
            // Deduplicates devices across products by inner-product Value. An inner product whose
            // Value was already seen ends the scan of that product. A product is displayed only if
            // it added at least one inner product before that point. For example, if P1 and P2
            // each hold one inner product with the same Value, only P1 is kept.
            foreach (Product deviceProduct in args.Products)
            {
                foreach (InnerProduct innerProduct in deviceProduct.InnerProducts)
                {
                    if (deviceInnerProducts.Any(i => i.Value == innerProduct.Value)) break;
                    deviceInnerProducts.Add(innerProduct);
                    if (!deviceProductsToDisplay.Contains(deviceProduct))
                    {
                        deviceProductsToDisplay.Add(deviceProduct);
                    }
                }
            }
            
            BillingAccount = billingAccount;
            IsActive = billingAccount.IsActive;
            // Name holds the device-count wording and Value stays empty. This is the reverse of
            // the telco path, which puts the account code in Name and the count in Value.
            Name = PrepareDeviceValue(deviceProductsToDisplay);
            Value = string.Empty;

            CreateDeviceProducts(deviceProductsToDisplay);
        }
        
        private void CreateDeviceProducts(IEnumerable<Product> products)
        {
            foreach (Product product in products)
            {
                // A product holding several inner products collapses into one summary row with its
                // device count. A single-device product gets a detailed device row.
                if (product.InnerProducts.Count > 1)
                {
                    ChangeAccountProductViewModel productViewModel = Mvx.IoCProvider.IoCConstruct<ChangeAccountProductViewModel>();
                    productViewModel.Type = product.Type;
                    productViewModel.Name = Wording.PAGE_CHANGE_ACCOUNT_SERVICES_INSTALLMENT_DEVICES;
                    productViewModel.Value = InnerProductsHelper.GetNumberDeviceWording(product.InnerProducts.Count);
                    Products.Add(productViewModel);
                }
                else
                {
                    ChangeAccountDeviceProductViewModel deviceProduct = Mvx.IoCProvider.IoCConstruct<ChangeAccountDeviceProductViewModel>();
                    deviceProduct.Type = product.Type;
                    InnerProduct thisProduct = product.InnerProducts.First();
                    // Starts from the raw inner-product name and value; the translated device info
                    // below may override them.
                    deviceProduct.VendorName = thisProduct?.Name;
                    deviceProduct.Imei = thisProduct?.Value;

                    DeviceInfoData deviceInfoData = _deviceInfoUtils.GetTranslatedInfo(thisProduct?.Name);
                    deviceProduct.ProductName = deviceInfoData.ProductName;

                    // The raw name is kept as the vendor when no translated vendor exists.
                    if (!string.IsNullOrEmpty(deviceInfoData.VendorName))
                    {
                        deviceProduct.VendorName = deviceInfoData.VendorName;
                    }

                    // The IMEI label is prefixed only when a translated product name was found;
                    // otherwise Imei keeps the bare value.
                    if (!string.IsNullOrEmpty(deviceInfoData.ProductName))
                    {
                        deviceProduct.Imei = Wording.IMEI_NR + " " + thisProduct?.Value;
                    }

                    deviceProduct.ProductFeature = deviceInfoData.ProductFeature;

                    Products.Add(deviceProduct);
                }
            }
        }

        private void FillDataFromBillingAccountArgs(ExpandableBillingAccountArgs args)
        {
            BillingAccount billingAccount = args.BillingAccount;
            // Netflix products are dropped before both the count and the rows, so the displayed
            // count matches the rows created.
            List<Product> products = args.Products
                .Where(product => product.IsNetflix is false)
                .ToList();
            BillingAccount = billingAccount;
            IsActive = billingAccount.IsActive;
            // Accounts of the CyrovikLove billing type show fixed wording instead of their code.
            Name = billingAccount.Type == BillingType.CyrovikLove ? Wording.PAGE_CHANGEACCOUNT_CYROVIK_LOVE : billingAccount.Code;
            Value = PrepareValue(products);

            CreateProducts(products, args.User);
        }

        private void CreateProducts(IEnumerable<Product> products, User user)
        {
            foreach (Product product in products)
            {
                ChangeAccountProductViewModel productViewModel = Mvx.IoCProvider.IoCConstruct<ChangeAccountProductViewModel>();
                productViewModel.Type = product.Type;
                productViewModel.Name = product.BusinessId;
                // Uses the same rule as ChangeAccountBillingViewModel: the mapped name for fix
                // products, the plain name for VAS contracts, and empty otherwise.
                productViewModel.Value = product.IsFixProduct ? product.MappedName : product.IsVasContract ? product.Name : string.Empty;
                
                productViewModel.ResolveProduct(productViewModel.Type, _addressBookService, user.OwnerContactNumber, user.FullName, isVasContract: product.IsVasContract);

                Products.Add(productViewModel);
            }
        }
        
        private static string PrepareValue(ICollection products)
        {
            // Produces the count followed by the singular, dual or plural wording that
            // LocalizeNumerals picks for that count. For example, two products give "2 " plus the
            // form chosen for 2.
            return products.Count + " " + StringHelpers.LocalizeNumerals(products.Count, Wording.PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_SINGULAR, Wording.PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_DUAL, Wording.PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_PLURAL);
        }
        
        private static string PrepareDeviceValue(IEnumerable<Product> products)
        {
            // Sums inner products over all products. For example, products with two and one inner
            // products give the wording for 3.
            return InnerProductsHelper.GetNumberDeviceWording(products.Aggregate(0, (current, product) => current + product.InnerProducts.Count));
        }
    }
}
