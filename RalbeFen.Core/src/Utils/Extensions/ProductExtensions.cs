/*
 * Shapes product data for display and lookup. ResolveProduct rearranges a product's Name and Value
 * by product type. For mobile types it formats the number and passes on to FillProductInfo, which
 * swaps in an address-book contact name or a caller-supplied name. Other helpers pick a retention
 * ghost type, move end-of-contract entries forward and read an external reference id.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class ProductExtensions
    {
        /// <summary>
        /// A null product gives Retention. Fix plus magnum gives RetentionLoveFix, fix alone gives
        /// RetentionFix, and magnum alone gives RetentionLove.
        /// </summary>
        public static GhostType GetCorrectRetentionGhostType(this Product product)
        {
            return product?.IsFixProduct == true
                ? product.IsPartOfMagnum ? GhostType.RetentionLoveFix : GhostType.RetentionFix
                : product?.IsPartOfMagnum == true ? GhostType.RetentionLove : GhostType.Retention;
        }

        /// <summary>
        /// Expects self.Name to hold the formatted number, as ResolveProduct leaves it. Example:
        /// Name "N", Value "Plan", a contact named "Home" and joinNameAndValue true give Value "N |
        /// Plan" and Name "Home".
        /// </summary>
        public static void FillProductInfo(this IBaseProductInfo self, IAddressBookService addressBookService,
            string number = "", string name = "", bool joinNameAndValue = true, bool withValue = true)
        {
            var lookupResult = addressBookService.FindContactByNumber(self.Name);
            if (lookupResult != null)
            {
                self.Image = lookupResult.Image;
                // A contact with no name leaves Name and Value unchanged, and withValue is not
                // applied on this path.
                if (string.IsNullOrEmpty(lookupResult.Name))
                    return;

                // Value is built from the old Name, so it must be set before Name is overwritten.
                self.Value = joinNameAndValue ? $"{self.Name} | {self.Value}" : self.Name;
                self.Name = lookupResult.Name;
                return;
            }

            var formattedNumber = TelephoneNumberFormatter.Convert(number);
            // The supplied name is used only when it is not blank and the formatted number equals
            // self.Name. Otherwise Value is kept, or cleared when withValue is false.
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrEmpty(formattedNumber) || self.Name != formattedNumber)
            {
                self.Value = withValue ? self.Value : string.Empty;
                return;
            }

            self.Value = joinNameAndValue ? $"{self.Name} | {self.Value}" : self.Name;
            self.Name = name;
        }

        public static void ResolveProduct(this IBaseProductInfo self, CoreProductType productType,
            IAddressBookService addressBookService,
            string number = "", string name = "", bool joinNameAndValue = true, bool withValue = true, bool isVasContract = false)
        {
            // The original Value is saved first because several branches overwrite Value and then
            // move its old content into Name.
            string completeTelephoneNumber = self.Value;
            switch (productType)
            {
                case CoreProductType.FixGSMPostpaid:
                case CoreProductType.Postpaid:
                case CoreProductType.Zetafon:
                case CoreProductType.Prepaid:
                    self.Name = TelephoneNumberFormatter.Convert(self.Name);
                    self.FillProductInfo(addressBookService, number, name, joinNameAndValue, withValue);
                    break;

                case CoreProductType.VoIP:
                case CoreProductType.PSTN:
                case CoreProductType.ISDN:
                    // Fixed-line types swap Name and Value, then format the new Value, which is
                    // the old Name.
                    self.Value = self.Name;
                    self.Name = completeTelephoneNumber;
                    self.Value = TelephoneNumberFormatter.Convert(self.Value, false);
                    break;

                case CoreProductType.Neostrada:
                case CoreProductType.WiFi:
                case CoreProductType.Video:
                case CoreProductType.IDSL:
                    self.Value = self.Name;
                    self.Name = completeTelephoneNumber;
                    break;
                case CoreProductType.NonTelco:
                    // For a VAS contract the old Value becomes Name and Value is cleared; other
                    // NonTelco products keep both fields.
                    if (isVasContract)
                    {
                        self.Value = string.Empty;
                        self.Name = completeTelephoneNumber;
                    }
                    else
                    {
                        self.Value = self.Value;
                    }
                    break;

                case CoreProductType.Mix:
                case CoreProductType.Magnum:
                case CoreProductType.Multipackage:
                    break;

                case CoreProductType.NetflixPremium:
                case CoreProductType.NetflixStandard:
                case CoreProductType.NetflixBasic:
                case CoreProductType.NetflixPremium4U:
                case CoreProductType.NetflixStandard4U:
                case CoreProductType.NetflixBasic4U:
                    self.Name = completeTelephoneNumber;
                    self.Value = string.Empty;
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// Puts end-of-contract products first. The comparer gives -1 when only the first is at end
        /// of contract, 1 when only the second is, and 0 otherwise. List.Sort is not stable, so the
        /// order inside each group may change.
        /// </summary>
        public static void SortByEndOfContract(this List<BasicProductDetails> self)
        {
            int CompareEndOfContractProduct(BasicProductDetails firstProductDetails,
                BasicProductDetails secondProductDetails)
            {
                var firstValue = firstProductDetails.IsEndOfContract ? -1 : 0;
                var secondValue = secondProductDetails.IsEndOfContract ? 1 : 0;
                return firstValue + secondValue;
            }

            self.Sort(CompareEndOfContractProduct);
        }

        /// <summary>
        /// Returns an empty string for a null sequence, for no match, or for a match with a null
        /// Id.
        /// </summary>
        public static string GetCRMId(this IEnumerable<ExternalReference> self, ExternalReferenceType type)
        {
            if (self == null)
            {
                return string.Empty;
            }

            return self.FirstOrDefault((ExternalReference e) => e.Type == type)?.Id ?? string.Empty;
        }
    }
}
