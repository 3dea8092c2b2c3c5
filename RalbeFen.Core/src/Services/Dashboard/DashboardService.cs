/*
 * Builds the dashboard for the active user held by the user service. It names the active context,
 * composes welcome titles and initials, and chooses which dashboard view models to resolve from
 * the MvvmCross container. GetItems first classifies the active billing account through
 * GetDashboardType and sends analytics for it. It then resolves and prepares the header, tab and,
 * for the main dashboard only, search view models. Most members read _userService.ActiveUser
 * directly, so they expect an active user with an active billing account. ResetActiveProduct
 * clears the active product, which makes GetActiveContextName fall back to naming the billing
 * account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct;
using MvvmCross;

namespace RalbeFen.Core.Services.Dashboard
{
    public class DashboardService : IDashboardService
    {
        /// <summary>
        /// Message of the NotSupportedException thrown by both GetActiveContextName and
        /// GetDashboardType.
        /// </summary>
        public const string UNSUPPORTED_CONTEXT_MESSAGE = "ActiveContextType should be BillingAccountContext or ProductContext";
        private readonly IUserService _userService;
        private readonly IAddressBookService _addressBookService;
        private readonly IAnalyticsService _analyticsService;

        public DashboardService(IUserService userService, IAddressBookService addressBookService, IAnalyticsService analyticsService)
        {
            _analyticsService = analyticsService;
            _userService = userService;
            _addressBookService = addressBookService;
        }

        /// <summary>
        /// An active product takes precedence over the context type: when one is set, its product
        /// name is returned whatever ActiveContextType says. Otherwise only the billing-account
        /// context is named, and any other context throws.
        /// </summary>
        public string GetActiveContextName()
        {
            User user = _userService.ActiveUser;

            if (user.ActiveProduct != null)
            {
                return GetProductName(user);
            }

            return user.ActiveContextType switch
            {
                ActiveContextType.BillingAccountContext => user.ActiveBillingAccount.Name,
                _ => throw new NotSupportedException(UNSUPPORTED_CONTEXT_MESSAGE)
            };
        }

        /// <summary>
        /// Order of choice: a prepaid account gets the contact name or the formatted number.
        /// Otherwise the title is the welcome prefix plus the capitalized first name, and with no
        /// first name the active context name is returned on its own, without the prefix.
        /// </summary>
        public string GetUserWelcomeTitle()
        {
            if (_userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                return GetPrepaidUserWelcomeTitle();
            }

            string userFirstName = GetUserFirstName();
            if (string.IsNullOrEmpty(userFirstName))
            {
                return GetActiveContextName();
            }

            return Wording.PAGE_WELCOME_HEAD + userFirstName;
        }

        public string GetUserFirstName()
        {
            // The null-conditional lets a missing active user reach EveryFirstLetterToUpper as a
            // null first name instead of throwing here.
            return (_userService.ActiveUser?.FirstName).EveryFirstLetterToUpper();
        }

        public string GetUserShortName()
        {
            User user = _userService.ActiveUser;
            // Builds initials from the first character of each name. A null name contributes
            // nothing because the null char? formats as empty, so FirstName "ab" with LastName
            // null gives "a".
            return $"{user.FirstName?.FirstOrDefault()}{user.LastName?.FirstOrDefault()}";
        }

        /// <summary>
        /// Analytics are sent before any view model is resolved. Every layout's header includes the
        /// messages view model, which is prepared with the dashboard type rather than the analytics
        /// name, and only Main sets SearchItems.
        /// </summary>
        public DashboardItemsGroup GetItems(string parentAnalyticName)
        {
            DashboardType dashboardType = GetDashboardType();

            switch (dashboardType)
            {
                case DashboardType.Main:
                    SendAnalyticDashboardBillingAccountInfo();
                    return new DashboardItemsGroup
                    {
                        HeaderItems = new List<IDashboardHeaderItem>
                        {
                            Mvx.IoCProvider.ResolveAndPrepareViewModel<DashboardSummaryInfoViewModel, IDashboardArgs>(new DashboardArgs(analyticsName: parentAnalyticName)),
                            Mvx.IoCProvider.ResolveAndPrepareViewModel<ProductDashboardMessagesViewModel, IDashboardArgs>(new DashboardArgs(dashboardType))
                        },
                        Tabs = Mvx.IoCProvider.ResolveAndPrepareViewModel<UsagesTabsProductsViewModel, IDashboardArgs>(new DashboardArgs(analyticsName: parentAnalyticName)),
                        SearchItems = Mvx.IoCProvider.ResolveAndPrepareViewModel<DashboardSearchControlViewModel, IDashboardArgs>(new DashboardArgs(analyticsName: parentAnalyticName))
                    };
                // Prepaid adds a shortcut header item that is resolved without preparation and
                // uses its own tabs view model. Its analytics also track the MSISDN as a business
                // id.
                case DashboardType.Prepaid:
                    SendAnalyticsPrepaidDashboard(parentAnalyticName);
                    return new DashboardItemsGroup
                    {
                        HeaderItems = new List<IDashboardHeaderItem>
                        {
                            Mvx.IoCProvider.ResolveAndPrepareViewModel<PrepaidNumberViewModel, IDashboardArgs>(new DashboardArgs(analyticsName: parentAnalyticName)),
                            Mvx.IoCProvider.ResolveAndPrepareViewModel<ProductDashboardMessagesViewModel, IDashboardArgs>(new DashboardArgs(dashboardType)),
                            Mvx.IoCProvider.Resolve<ShortcutPrepaidViewModel>()
                        },
                        Tabs = Mvx.IoCProvider.ResolveAndPrepareViewModel<UsagesTabsPrepaidViewModel, IDashboardArgs>(new DashboardArgs(analyticsName: parentAnalyticName))
                    };
                // NonTelco and VasContract differ from Main only in their tabs view model and in
                // having no search control.
                case DashboardType.NonTelco:
                    SendAnalyticDashboardBillingAccountInfo();
                    return new DashboardItemsGroup
                    {
                        HeaderItems = new List<IDashboardHeaderItem>
                        {
                            Mvx.IoCProvider.ResolveAndPrepareViewModel<DashboardSummaryInfoViewModel, IDashboardArgs>(new DashboardArgs(analyticsName: parentAnalyticName)),
                            Mvx.IoCProvider.ResolveAndPrepareViewModel<ProductDashboardMessagesViewModel, IDashboardArgs>(new DashboardArgs(dashboardType))
                        },
                        Tabs = Mvx.IoCProvider.ResolveAndPrepareViewModel<UsagesTabsNonTelcoViewModel, IDashboardArgs>(new DashboardArgs(analyticsName: parentAnalyticName))
                    };
                case DashboardType.VasContract:
                    SendAnalyticDashboardBillingAccountInfo();
                    return new DashboardItemsGroup
                    {
                        HeaderItems = new List<IDashboardHeaderItem>
                        {
                            Mvx.IoCProvider.ResolveAndPrepareViewModel<DashboardSummaryInfoViewModel, IDashboardArgs>(new DashboardArgs(analyticsName: parentAnalyticName)),
                            Mvx.IoCProvider.ResolveAndPrepareViewModel<ProductDashboardMessagesViewModel, IDashboardArgs>(new DashboardArgs(dashboardType))
                        },
                        Tabs = Mvx.IoCProvider.ResolveAndPrepareViewModel<UsagesTabsVasContractViewModel, IDashboardArgs>(new DashboardArgs(analyticsName: parentAnalyticName))
                    };
                default:
                    // GetDashboardType returns only the four values handled above, so the shown
                    // code does not reach this branch.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public void ResetActiveProduct()
        {
            // Guards both a null service and a missing active user, so the call does nothing when
            // there is no active user.
            if (_userService?.ActiveUser != null)
            {
                _userService.ActiveUser.ActiveProduct = null;
            }
        }

        public int GetBillingAccountsCount()
        {
            return _userService.ActiveUser.BillingAccounts.Count;
        }

        public bool IsAnyMobileProduct()
        {
            BillingAccount activeBillingAccount = _userService.ActiveUser.ActiveBillingAccount;
            // A null Products list counts as having no postpaid product through the == true
            // comparison. The prepaid or instalment-plan flag alone also qualifies the account.
            return activeBillingAccount.Products?.Any(p => p.IsPostpaid) == true
                   || activeBillingAccount.IsPrepaid
                   || activeBillingAccount.IsInstalmentPlan;
        }

        private string GetPrepaidUserWelcomeTitle()
        {
            string activeUserNumber = _userService.ActiveUser.ActiveBillingAccount.Msisdn;
            LookupResult lookupResult = _addressBookService.FindContactByNumber(activeUserNumber);

            // A matched contact yields its first name, or an empty string when it has none, with
            // no fallback to the number. Only an unmatched number is formatted, and an empty
            // string replaces a null formatter result.
            return lookupResult != null
                ? lookupResult.FirstName ?? ""
                : TelephoneNumberFormatter.Convert(activeUserNumber, true) ?? "";
        }

        /// <summary>
        /// The checks run in a fixed order, so an account that is both prepaid and an instalment
        /// plan is Prepaid, and one that is both an instalment plan and a VAS contract is NonTelco.
        /// An account with none of the three flags is Main.
        /// </summary>
        private DashboardType GetDashboardType()
        {
            User user = _userService.ActiveUser;

            if (user.ActiveContextType != ActiveContextType.BillingAccountContext)
            {
                throw new NotSupportedException(UNSUPPORTED_CONTEXT_MESSAGE);
            }

            if (user.ActiveBillingAccount.IsPrepaid) return DashboardType.Prepaid;
            if (user.ActiveBillingAccount.IsInstalmentPlan) return DashboardType.NonTelco;
            if (user.ActiveBillingAccount.IsVasContract) return DashboardType.VasContract;

            return DashboardType.Main;
        }

        private ProductDetailViewModel CreateProductDetailViewModel(string parentAnalyticName)
        {
            return Mvx.IoCProvider.ResolveAndPrepareViewModel<ProductDetailViewModel, IDashboardArgs>(new DashboardWithProductArgs(parentAnalyticName, _userService.ActiveUser.ActiveProduct));
        }

        private void SendAnalyticsPrepaidDashboard(string parentAnalyticName)
        {
            // Prepaid tracking is the shared billing-account tracking plus the MSISDN, tracked as
            // a business id under the parent analytics name.
            SendAnalyticDashboardBillingAccountInfo();

            _analyticsService.TrackBusinessId(_userService.ActiveUser.ActiveBillingAccount.Msisdn, "dashboardProductBusinessId", parentAnalyticName);
        }

        private void SendAnalyticDashboardBillingAccountInfo()
        {
            // Both events use the same event name and the same active billing account.
            _analyticsService.TrackProductsInfo(_userService.ActiveUser.ActiveBillingAccount, "dashboardBillingAccountInfo");
            _analyticsService.TrackEndDateProducts(_userService.ActiveUser.ActiveBillingAccount, "dashboardBillingAccountInfo");
        }

        private string GetProductName(User user)
        {
            // Only postpaid and prepaid products get the formatted BusinessId and the address-book
            // step. Every other product type shows its MappedName.
            CoreProductType productType = _userService.ActiveUser.ActiveProduct.Type;
            if (productType == CoreProductType.Postpaid
                || productType == CoreProductType.Prepaid)
            {
                DashboardToolbarInfo toolbarInfo = new DashboardToolbarInfo
                                                   {
                                                       Name = TelephoneNumberFormatter.Convert(_userService.ActiveUser.ActiveProduct.BusinessId, true),
                                                       Value = _userService.ActiveUser.ActiveProduct.MappedName
                                                   };

                // Receives the address book, the owner contact number and the user's first and
                // last names joined by a space. The method returns toolbarInfo.Name as it stands
                // after this call.
                toolbarInfo.FillProductInfo(_addressBookService, _userService.ActiveUser.OwnerContactNumber, user.FirstName + " " + user.LastName);
                return toolbarInfo.Name;
            }

            return _userService.ActiveUser.ActiveProduct.MappedName;
        }
    }
}
