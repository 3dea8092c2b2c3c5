/*
 * Builds the security settings menu and backs its pages with calls to ISecuritySource, the
 * authorization and authentication services, and navigation. GetSecurityItems yields menu entries
 * whose presence depends on the active billing account's type and its product types, and each
 * entry wraps a navigation in an async command. GetPukList gathers the numbers to look up from the
 * billing account and fetches their SIM data in parallel. It then turns the results into CodeInfo
 * rows and enriches the rows that match a product. The credential, password and SMS methods mostly
 * forward to the source or to the authorization service.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.Menu.Settings.Security;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Settings.Security;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Authorization;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.CustomerCode;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.MobileTv;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Neostrada;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Puk;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Tv;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Authorization;
using RalbeFen.Core.Services.Authentication;
using RalbeFen.Core.Services.Users;
using RalbeFen.Utils.Interfaces;
using IPlatformUtils = RalbeFen.Utils.Interfaces.IPlatformUtils;

namespace RalbeFen.Core.Services.Settings.Security
{
    public class SecurityService : ISecurityService
    {
        private const string EXTERNAL_ADDRESS_CYROVIK = "https://www.operator.example/twojekonto/zaloguj";

        private readonly ISecuritySource _dataSource;
        private readonly IUserService _userService;
        private readonly IMoNavigationService _navigationService;
        private readonly IAddressBookService _addressBookService;
        private readonly IAuthorizationService _authorizationService;
        private readonly IAuthenticationService _authenticationService;
        private readonly IPlatformUtils _platformUtils;
        private readonly IAnalyticsService _analyticsService;

        public SecurityService(
            ISecuritySource securitySource,
            IUserService userService,
            IMoNavigationService navigationService,
            IAddressBookService addressBookService,
            IAuthorizationService authorizationService,
            IAuthenticationService authenticationService,
            IPlatformUtils platformUtils,
            IAnalyticsService analyticsService)
        {
            _addressBookService = addressBookService;
            _authorizationService = authorizationService;
            _authenticationService = authenticationService;
            _dataSource = securitySource;
            _userService = userService;
            _navigationService = navigationService;
            _platformUtils = platformUtils;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// Being an iterator, nothing here runs, not even reading ActiveUser, until the result is
        /// enumerated. Each enumeration creates fresh commands. Entries come in a fixed order: PUK,
        /// SMS authorization, Neostrada password, TV password, customer code, account deletion,
        /// then mobile TV.
        /// </summary>
        public IEnumerable<SettingsItem> GetSecurityItems()
        {
            var activeBillingAccount = _userService.ActiveUser.ActiveBillingAccount;

            if (CanAddPukItem(activeBillingAccount))
            {
                yield return CreateSecurityItem(Wording.PAGE_PUK_TITLE, async () =>
                    await _navigationService.Navigate<PukViewModel>());
            }

            // SMS authorization view
            yield return CreateSecurityItem(Wording.PAGE_SMS_AUTHORIZATION_TITLE, async () =>
                await _navigationService.Navigate<SmsAuthorizationViewModel>());

            // A null Products list is treated as empty, so the Any checks below skip their entries
            // instead of throwing.
            var products = activeBillingAccount.Products ?? new List<Product>();

            // NEO PASSWORD view
            if (products.Any(p => p.Type == CoreProductType.Neostrada))
            {
                yield return CreateSecurityItem(Wording.PAGE_NEOSTRADA_PASSWORD_TITLE, async () =>
                    await _navigationService.Navigate<NeostradaPasswordViewModel>());
            }

            // TV PASSWORD view
            if (products.Any(p => p.Type == CoreProductType.Video))
            {
                yield return CreateSecurityItem(Wording.PAGE_TV_PASSWORD_TITLE, async () =>
                    await _navigationService.Navigate<TvPasswordViewModel>());
            }

            yield return CreateSecurityItem(Wording.PAGE_CUSTOMER_CODE, async () =>
                await _navigationService.Navigate<CustomerCodeViewModel>());

            // This entry only shows an alert. Just the alert's second button action opens the
            // external page through OpenExternalBrowserToDeleteAccount.
            yield return CreateSecurityItem(Wording.PAGE_SECURITY_DELETE_ACCOUNT_BUTTON_TEXT, async () =>
                await _navigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs(
                    Wording.PAGE_SECURITY_DELETE_ACCOUNT_ALERT_DESCRIPTION_TEXT,
                    AlertIcon.Info,
                    Wording.PAGE_SECURITY_DELETE_ACCOUNT_ALERT_TITLE_TEXT,
                    Wording.PAGE_SECURITY_DELETE_ACCOUNT_ALERT_BUTTON_TEXT,
                    Wording.CANCEL,
                    isSecondButtonVisible: true,
                    isFirstButtonVisible: true,
                    secondButtonAction: OpenExternalBrowserToDeleteAccount)));

            // Mobile TV depends on a product whose Type is Postpaid, not on the account-level
            // IsPrepaid or IsPostpaid flags that the PUK entry uses.
            if (products.Any(p => p.Type == CoreProductType.Postpaid))
            {
                yield return CreateSecurityItem(Wording.PAGE_MOBILE_TV_TITLE, async () =>
                    await _navigationService.Navigate<MobileTvViewModel>());
            }
        }

        /// <summary>
        /// Results are built in the same order as the numbers from GetMsisdnsAndProductsForSimList.
        /// Null SIM results leave no row.
        /// </summary>
        public async Task<IList<CodeInfo>> GetPukList(BaseViewModel actualViewModel)
        {
            var activeUser = _userService.ActiveUser;
            Sim[] customerSimByMsisdn;
            var simList = new List<CodeInfo>();

            var (msisdns, products) = GetMsisdnsAndProductsForSimList(activeUser.ActiveBillingAccount);

            // One source call per number runs concurrently. Task.WhenAll returns results in input
            // order, and a single faulted call makes this await throw.
            customerSimByMsisdn = await Task.WhenAll(
                msisdns.Select(msisdn => _dataSource.GetCustomerSimByMsisdn(msisdn, actualViewModel)).ToList());

            CreateMainSims(customerSimByMsisdn, products, simList, activeUser);

            return simList;
        }

        /// <summary>
        /// FirstOrDefault gives null when the source returns no credential of type TV. The
        /// Neostrada variant below behaves the same way.
        /// </summary>
        public async Task<ServicesWithCredential> GetCredentialForTV(BaseViewModel actualViewModel) => 
            (await _dataSource.GetCredentialForServices(actualViewModel))
                .FirstOrDefault(s => s.ServiceType == CredentialServiceType.TV);

        public async Task<ServicesWithCredential> GetCredentialForNeostrada(BaseViewModel actualViewModel) =>
            (await _dataSource.GetCredentialForServices(actualViewModel))
            .FirstOrDefault(s => s.ServiceType == CredentialServiceType.Neostrada);

        public async Task ChangeNeostradaPassword(string serviceId, string phoneNumber, string password,
            string userName, BaseViewModel actualViewModel)
        {
            var servicePassword = new NeostradaPassword
            { ServiceId = serviceId, Password = password, PhoneNumber = phoneNumber, UserName = userName };
            await _dataSource.ChangeNeostradaPassword(servicePassword, actualViewModel);
        }

        public async Task<string> GetSmsAuthorizationNumber(BaseViewModel actualViewModel) =>
            (await _dataSource.GetSmsAuthorizationNumber(actualViewModel)).PhoneNumber;

        /// <summary>
        /// The auth info refresh is awaited before the status is read, so the status comes after
        /// that refresh.
        /// </summary>
        public async Task<SMSAuthorizationStatus> GetSmsAuthorizationStatus(BaseViewModel actualViewModel)
        {
            await _authenticationService.GetAndUpdateAuthInfo(actualViewModel);
            return _authorizationService.GetSmsAuthorizationStatus();
        }

        /// <summary>
        /// The flag maps to Enabled for true and Disabled for false.
        /// </summary>
        public async Task ChangeAuthorizationBySmsStatus(BaseViewModel actualViewModel, bool isEnabled) =>
            await _authorizationService.ChangeAuthorizationBySmsStatus(
                isEnabled ? SMSAuthorizationStatus.Enabled : SMSAuthorizationStatus.Disabled, actualViewModel);

        public async Task ChangeSMSAuthorizationNumber(string msisdn, BaseViewModel actualViewModel) =>
            await _dataSource.ChangeSMSAuthorizationNumber(msisdn, actualViewModel);

        /// <summary>
        /// True for a prepaid or postpaid account, or when any product is postpaid. With a null
        /// Products list the last test is null == true, which is false.
        /// </summary>
        private static bool CanAddPukItem(BillingAccount activeBillingAccount) =>
            activeBillingAccount.IsPrepaid ||
            activeBillingAccount.IsPostpaid ||
            activeBillingAccount.Products?.Any(product => product.IsPostpaid) == true;

        /// <summary>
        /// Each menu entry runs its navigation through an MvxAsyncCommand built from the given
        /// delegate.
        /// </summary>
        private static SettingsItem CreateSecurityItem(string title, System.Func<Task> func)
        {
            return new SettingsItem(title, new MvvmCross.Commands.MvxAsyncCommand(func));
        }

        /// <summary>
        /// A prepaid account yields only its own number plus a synthesized Prepaid product whose
        /// BusinessId is that number, so CreateMainSims can match it. On any other account,
        /// Products must be non-null.
        /// </summary>
        private static (List<string> Msisdns, List<Product> Products) GetMsisdnsAndProductsForSimList(BillingAccount activeBillingAccount)
        {
            var msisdns = new List<string>();
            var products = new List<Product>();

            if (activeBillingAccount.IsPrepaid)
            {
                msisdns.Add(activeBillingAccount.Msisdn);
                products.Add(new()
                {
                    Type = CoreProductType.Prepaid,
                    BusinessId = activeBillingAccount.Msisdn,
                    Name = activeBillingAccount.Name
                });
                return (msisdns, products);
            }

            // For example, products A (postpaid, BusinessId "1") and B (not postpaid) give
            // products [A] and msisdns ["1"], so both lists stay index-aligned.
            products = activeBillingAccount.Products.Where(product => product.IsPostpaid).ToList();

            msisdns = products.Select(prod => prod.BusinessId).ToList();
            return (msisdns, products);
        }

        /// <summary>
        /// The click is tracked before the fixed external address is opened. Awaiting
        /// Task.CompletedTask only gives the method an awaited task.
        /// </summary>
        private async Task OpenExternalBrowserToDeleteAccount()
        {
            _analyticsService.TrackButtonClick("deleteAccount", "SecurityView");
            _platformUtils.OpenUrl(EXTERNAL_ADDRESS_CYROVIK);
            await Task.CompletedTask;
        }

        /// <summary>
        /// Matches each SIM to a product by comparing Msisdn with BusinessId. Unmatched SIMs get a
        /// generic mobile-phone row labelled with the number. Matched ones use the product's
        /// MappedName and are resolved further.
        /// </summary>
        private void CreateMainSims(IEnumerable<Sim> tasksResults, IReadOnlyCollection<Product> products,
            ICollection<CodeInfo> simList, User activeUser)
        {
            foreach (var taskResult in tasksResults)
            {
                if (taskResult == null)
                {
                    continue;
                }

                // If several products share a BusinessId, the first one wins.
                var product = products.FirstOrDefault(p => p.BusinessId == taskResult.Msisdn);

                if (product == null)
                {
                    simList.Add(new CodeInfo(IconType.Mobile, Wording.PAGE_MOBILE_PHONE_TEXT, taskResult.Msisdn,
                        Wording.PAGE_PUK_TEXT, taskResult.PukNumber,
                        Wording.PAGE_PUK_SECOND_TEXT, taskResult.SecondPukNumber));
                    continue;
                }

                var codeInfo = new CodeInfo(IconType.Mobile, product.BusinessId, product.MappedName,
                    Wording.PAGE_PUK_TEXT, taskResult.PukNumber,
                    Wording.PAGE_PUK_SECOND_TEXT, taskResult.SecondPukNumber);
                // ResolveProduct receives the product type, BusinessId, the active user's name as
                // "FirstName LastName", two fixed true flags and the VAS-contract flag.
                codeInfo.ResolveProduct(product.Type, _addressBookService, product.BusinessId,
                    $"{activeUser.FirstName} {activeUser.LastName}", true, true, product.IsVasContract);

                simList.Add(codeInfo);
            }
        }
    }
}
