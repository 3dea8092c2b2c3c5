/*
 * Gives the contact screens their call topics and builds the JSON argument strings for the
 * click-to-call and call-me-back flows. GetClick2CallTopics picks a topic list from remote config
 * and gives each topic a command that opens CallViewModel with that topic. CreateArguments builds
 * a string dictionary from fixed keys, the contact process type and, for a signed-in user, login,
 * customer and product fields. It records the login type in analytics and serializes the
 * dictionary. The two Register methods write one value into the supplied mobile config and
 * serialize that part of it, leaving out null properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Model.Contact.Support;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Contact.Support;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Newtonsoft.Json;

namespace RalbeFen.Core.Services.Contacts
{
    public class Click2CallService : IClick2CallService
    {
        private const string VALUE_VIEW_TYPE_CLICK_2_CALL = "click2call";

        private const string VALUE_LOGIN_TYPE_FULL = "full";
        private const string VALUE_LOGIN_TYPE_QUICK = "quick";
        private const string VALUE_LOGIN_TYPE_NONE = "none";

        private const string KEY_CUSTOMER_TYPE = "customerType";
        private const string KEY_VIEW_TYPE = "view_type";
        private const string KEY_MOJ_CYROVIK = "mojorange";
        private const string KEY_CONTACT_PROCESS_TYPE = "contactProcessType";
        private const string KEY_LOGIN_TYPE = "login_type";
        private const string KEY_USER_IDENTIFICATION_NUMBER = "userIdentificationNumber";
        private const string KEY_PRODUCT_NUMBER = "product_number";
        private const string KEY_CLIENT_TYPE = "client_type";
        private const string KEY_MSISDN = "msisdn";

        private const string VALUE_CLIENT_TYPE_MOBILE = "mobile";
        private const string VALUE_CLIENT_TYPE_FIX = "fix";

        private readonly IUserService _userService;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IMoNavigationService _navigationService;
        private readonly IAnalyticsService _analyticsService;

        public Click2CallService(IUserService userService, IAppRemoteConfigService appRemoteConfigService, IMoNavigationService navigationService, IAnalyticsService analyticsService)
        {
            _userService = userService;
            _appRemoteConfigService = appRemoteConfigService;
            _navigationService = navigationService;
            _analyticsService = analyticsService;
        }
        /// <summary>
        /// Sale always yields the single offer topic, whatever the product. Otherwise Prepaid is
        /// checked before IsFixProduct, so product must be non-null in that case. For example, a
        /// non-Sale process with a postpaid mobile product gets the postpaid topics.
        /// </summary>
        public IEnumerable<SupportClick2CallTopic> GetClick2CallTopics(ContactProcessType contactProcessType, Product product)
        {
            var list = contactProcessType == ContactProcessType.Sale
                ? new List<SupportClick2CallTopic> { GetOfferTopic() }
                : product.Type == CoreProductType.Prepaid
                    ? _appRemoteConfigService.ContactCallPrepaidTopics().ToList()
                    : product.IsFixProduct
                        ? _appRemoteConfigService.ContactCallFixTopics().ToList()
                        : _appRemoteConfigService.ContactCallPostpaidTopics().ToList();

            foreach (var contactCallTopic in list)
                contactCallTopic.SelectCommand = new MvxAsyncCommand(async () => await _navigationService.Navigate<CallViewModel, CallArgs>(new CallArgs(contactProcessType, product, contactCallTopic)));

            return list;
        }

        public SupportClick2CallTopic GetClick2CallTopicForNotLogged()
        {
            return _appRemoteConfigService.ContactCallTopicNotLogged();
        }

        public string GetArgumentsForMobileConfig(ContactProcessType contactProcessType, Product product)
        {
            return CreateArguments(contactProcessType, product);
        }

        /// <summary>
        /// The phone number is written into the caller's mobileConfig and stays there after the
        /// call. Properties left null are omitted from the JSON.
        /// </summary>
        public string GetRegisterMobileCallMeBackArgs(MobileConfigResponse mobileConfig, string numberToCallBack)
        {
            mobileConfig.Data.CmbUserData.CmbPhoneNumber = numberToCallBack;

            return JsonConvert.SerializeObject(mobileConfig.Data.CmbUserData, Formatting.None,
                new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
        }

        public string GetRegisterMobileClick2CallArgs(MobileConfigResponse mobileConfig, SupportTopic supportTopic)
        {
            // Like the call-me-back variant, this writes into the caller's config, here the
            // category id taken from the topic.
            mobileConfig.Data.CallUserData.CategoryId = supportTopic.Id;

            return JsonConvert.SerializeObject(mobileConfig.Data.CallUserData, Formatting.None,
                new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
        }

        public SupportClick2CallTopic GetOfferTopic()
        {
            // With no active user this falls back to the individual offer topic, not the B2B one.
            return _userService.ActiveUser?.IsIndividual ?? true
                ? _appRemoteConfigService.ContactCallOfferTopic()
                : _appRemoteConfigService.ContactCallOfferTopicB2B();
        }

        public string GetArgumentsForMobileConfigForOffer()
        {
            return CreateArguments(ContactProcessType.Sale);
        }

        /// <summary>
        /// Dereferences ActiveUser and its billing account without checks. It is reached only from
        /// the LOGIN_PASSWORD branch, after CreateArguments has confirmed a user exists.
        /// </summary>
        private Product GetDefaultProduct()
        {
            var account = _userService.ActiveUser.ActiveBillingAccount;

            // Prepaid accounts carry no product to pick, so one is built from the account's number;
            // otherwise the first product is used, or null when the list is empty.
            var defaultProduct = account.IsPrepaid ? new Product
            {
                Type = CoreProductType.Prepaid,
                BusinessId = account.Msisdn,
                Name = account.Name
            } : account.Products.FirstOrDefault();

            return defaultProduct;
        }

        /// <summary>
        /// product is optional. The offer path passes none, so a password login then uses the
        /// default product.
        /// </summary>
        private string CreateArguments(ContactProcessType contactProcessType, Product product = null)
        {
            var args = new Dictionary<string, string>
            {
                [KEY_VIEW_TYPE] = VALUE_VIEW_TYPE_CLICK_2_CALL,
                [KEY_MOJ_CYROVIK] = GlobalSettings.ContactWebViewId, 
                [KEY_CONTACT_PROCESS_TYPE] = contactProcessType.ToString()
            };

            // Both branches set KEY_LOGIN_TYPE. The analytics line reads it with the indexer,
            // which would throw if the key were missing. With no user, the JSON holds only
            // view_type, the mojorange value, contactProcessType and login_type "none".
            if (_userService.ActiveUser == null)
                args[KEY_LOGIN_TYPE] = VALUE_LOGIN_TYPE_NONE;
            else
                SetArgumentsForUser(product, args);

            _analyticsService.TrackInfo("click2CallMode", new Dictionary<string, string> { { "type", args[KEY_LOGIN_TYPE] } });

            return JsonConvert.SerializeObject(args);
        }

        /// <summary>
        /// LOGIN_PASSWORD maps to "full" and every other login type to "quick". The customer type
        /// is the enum member's name.
        /// </summary>
        private void SetArgumentsForUser(Product product, IDictionary<string, string> args)
        {
            args[KEY_LOGIN_TYPE] = _userService.ActiveUser.LoginType == LoginType.LOGIN_PASSWORD
                ? VALUE_LOGIN_TYPE_FULL
                : VALUE_LOGIN_TYPE_QUICK;

            args[KEY_CUSTOMER_TYPE] = _userService.ActiveUser.IsIndividual
                ? LegalFormType.INDIVIDUAL.ToString()
                : LegalFormType.ORGANIZATION.ToString();

            switch (_userService.ActiveUser.LoginType)
            {
                case LoginType.LOGIN_PASSWORD:
                    // A password login prefers the product passed in and falls back to the account
                    // default, which can still be null.
                    SetProductArguments(product ?? GetDefaultProduct(), args);
                    break;
                // An AUTO login ignores the passed product and uses only the user's active
                // product. Login types with no case here add no product fields.
                case LoginType.AUTO:
                    if (_userService.ActiveUser.ActiveProduct != null)
                        SetProductArguments(_userService.ActiveUser.ActiveProduct, args);
                    break;
            }
        }

        /// <summary>
        /// A null product leaves args without product fields. Otherwise BusinessId goes to
        /// userIdentificationNumber and to one more key. For example, a fix product with BusinessId
        /// "X" adds product_number "X" and client_type "fix". A mobile one adds msisdn "X" and
        /// client_type "mobile".
        /// </summary>
        private static void SetProductArguments(Product product, IDictionary<string, string> args)
        {
            if (product == null)
                return;

            args[KEY_USER_IDENTIFICATION_NUMBER] = product.BusinessId;
            if (product.IsFixProduct)
            {
                args[KEY_PRODUCT_NUMBER] = product.BusinessId;
                args[KEY_CLIENT_TYPE] = VALUE_CLIENT_TYPE_FIX;
            }
            else
            {
                args[KEY_MSISDN] = product.BusinessId;
                args[KEY_CLIENT_TYPE] = VALUE_CLIENT_TYPE_MOBILE;
            }
        }
    }
}
