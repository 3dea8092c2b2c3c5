/*
 * Holds string constants for the online API client: HTTP verb names, a request source tag, date
 * formats, public-id templates and relative endpoint paths grouped by backend area. Paths that
 * contain {0}, {1} and so on are string.Format templates, and the caller supplies values in
 * placeholder order. For example, string.Format(BILLING_ACCOUNT_URL, a, b) fills the two trailing
 * segments. Several constants share one path and differ only in the HTTP verb used with them, such
 * as the token and push device paths. Only public members are reachable outside the assembly;
 * internal ones serve this library alone.
 */
namespace RalbeFen.Api.Online
{
    /// <summary>
    /// Public const values are copied into calling assemblies at compile time, so changing one
    /// needs those callers rebuilt.
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// HTTP method names kept as plain strings; 146, 148 and 150 follow the same pattern.
        /// </summary>
        internal const string GET = "GET";

        internal const string POST = "POST";

        internal const string PUT = "PUT";

        internal const string DELETE = "DELETE";

        internal const string REQUEST_SOURCE = "mobiapp";

        // --  date preferences
        internal const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Differs from DATE_TIME_FORMAT only by the letter T in place of the space between date
        /// and time. T is not a .NET format specifier, so it is copied literally. IApiRequest
        /// methods default useTFormatDate to true.
        /// </summary>
        internal const string T_DATE_TIME_FORMAT = "yyyy-MM-ddTHH:mm:ss";
        /// <summary>
        /// One-value template: string.Format(PUBLIC_ID_MSISDN, x) yields "msisdn-" followed by x.
        /// </summary>
        public const string PUBLIC_ID_MSISDN = "msisdn-{0}";
        /// <summary>
        /// Same pattern as PUBLIC_ID_MSISDN with the "ins-" prefix.
        /// </summary>
        public const string PUBLIC_ID_PRODUCT = "ins-{0}";

        // --  options preferences
        internal const string APP_MOBILE = "APP_MOBILE";

        // --  header keys
        internal const string AUTHENTICATION_HEADER = "AUTHENTICATION HEADER";

        // --  urls

        //Auth
        public const string TOKEN_URL = "app/oauth/v4/token";

        /// <summary>
        /// Identical to TOKEN_URL, as are the auto-login, refresh and SMS-authorize paths below.
        /// Separate names let one flow's path change without touching the others.
        /// </summary>
        public const string LOGIN_TOKEN_URL = "app/oauth/v4/token";

        public const string AUTO_LOGIN_TOKEN_URL = "app/oauth/v4/token";     

        public const string REFRESH_TOKEN_URL = "app/oauth/v4/token";

        public const string AUTHORIZE_BY_SMS_TOKEN_URL = "app/oauth/v4/token";

        /// <summary>
        /// The authorize path is at v5 while the token paths are at v4.
        /// </summary>
        public const string AUTHORIZATION_URL = "app/oauth/v5/authorize";

        public const string AUTH_INFO_URL = "app/oauth/v2/authInfo";

        public const string ONLINE_COOKIE_URL = "app/oauth/v1/session/onlineCookie";

        // OTP
        public const string SMS_AUTHORIZATION_URL = "app/oauth/v1/additionalAuthorization";

        /// <summary>
        /// Ends with a slash, so a segment appended by a caller needs no separator of its own.
        /// </summary>
        public const string RECOVER_PASSWORD_URL = "app/oauth/v1/password/sendOTP/";

        /// <summary>
        /// Also ends with a slash, unlike the v1 IDENTITY_TOKEN_URL in the social logon group.
        /// </summary>
        public const string IDENTITY_TOKEN_URL_V2 = "app/oauth/v2/identityToken/";

        // Social logon
        public const string IDENTITY_TOKEN_URL = "app/oauth/v1/identityToken";

        // Active sessions
        public const string GET_SESSIONS_URL = "app/oauth/v1/offlineSessions/active";

        /// <summary>
        /// Shares the offlineSessions prefix with GET_SESSIONS_URL and ends in deactivate instead
        /// of active.
        /// </summary>
        public const string DEACTIVATE_SESSIONS_URL = "app/oauth/v1/offlineSessions/deactivate";

        //Closer integration
        public const string CLOSER_AUTHORIZATION_URL = "app/oauth/v1/jointSession";

        /// <summary>
        /// Lives under app/closer, not app/oauth like the other auth paths.
        /// </summary>
        public const string CLOSER_VERIFY_ID_TOKEN_URL = "app/closer/v1/verify";

        //Activation of remote SIM
        public const string REQUIRED_ACTION_URL = "app/oauth/v1/authorize/required-action";

        /// <summary>
        /// Same path as REQUIRED_ACTION_URL; the string alone does not tell the two operations
        /// apart.
        /// </summary>
        public const string SEND_AGAIN_REQUIRED_ACTION_URL = "app/oauth/v1/authorize/required-action";

        // Usage
        public const string USAGE_BUCKETS_URL = "usageManagement/v1/buckets";

        public const string USAGE_URL = "usageManagement/v1/usage";

        public const string USAGE_STATISTIC_URL = "usageManagement/v1/usageStatistics";

        /// <summary>
        /// Takes two values in order, filling the two segments after accounts and before
        /// currentCosts.
        /// </summary>
        public const string USAGE_ACCOUNT_CURRENT_COSTS_URL = "usageManagement/v1/accounts/{0}/{1}/currentCosts";

        // Billing

        // Billings
        public const string BILLING_ACCOUNT_BRIEFS_URL = "billingManagement/v2/billingAccounts/briefs";

        /// <summary>
        /// Two-value template; the same two segments reappear in PAYMENT_HISTORY_URL followed by
        /// /payments.
        /// </summary>
        public const string BILLING_ACCOUNT_URL = "billingManagement/v1/billingAccounts/{0}/{1}";

        /// <summary>
        /// Two-value template; the values land after accountBalanceWithCoverPages.
        /// </summary>
        public const string BILLING_ACCOUNT_BALANCE_WITH_COVER_PAGES_URL =
            "billingManagement/v1/billingAccounts/accountBalanceWithCoverPages/{0}/{1}";

        /// <summary>
        /// One-value template; the value sits between customerBills and printout.
        /// </summary>
        public const string BILLING_CUSTOMER_BILLS_PRINTOUT = "billingManagement/v1/customerBills/{0}/printout";

        // Non Telco plans
        public const string BILLING_NON_TELCO_INSTALLMENT_PLAN_URL = "instalmentManagement/v1/mobile/instalments";

        // Hints
        public const string BILLING_NBA_HINTS_URL = "billingManagement/v1/nbaHints";

        //Invoice Medium
        public const string POST_BILLING_MOBILE_INVOICE_SETTING_URL =
            "customerManagement/v1/mobile/customer/{0}/accounts/{1}/invoiceMediumEmail";

        /// <summary>
        /// Differs from the mobile invoice path only by lacking the /mobile segment; both take the
        /// customer value first and the account value second.
        /// </summary>
        public const string POST_BILLING_FIX_INVOICE_SETTING_URL =
            "customerManagement/v1/customer/{0}/accounts/{1}/invoiceMediumEmail";

        // Consent
        public const string CONSENT_URL = "consentManagement/v1/consents";
        /// <summary>
        /// The base for CONSENT_SPEC_URL, which appends one id segment.
        /// </summary>
        public const string CONSENT_SPECS_URL = "consentManagement/v1/consentSpecs";

        internal const string CONSENT_SPEC_URL = "consentManagement/v1/consentSpecs/{0}";

        /// <summary>
        /// Same path as CONSENT_URL; PUT_CONSENT_URL appends one id segment.
        /// </summary>
        internal const string POST_CONSENT_URL = "consentManagement/v1/consents";

        internal const string PUT_CONSENT_URL = "consentManagement/v1/consents/{0}";

        // Additional for older api

        public const string CONSENTS_URL_BY_MSISDN = "consentManagement/v1/consents/byMSISDN/{0}";

        // ADDRESSES
        public const string ADDRESS_URL = "customerManagement/v1/customer/{0}/fullContactData";

        /// <summary>
        /// Only address path with a fix/ segment before customer.
        /// </summary>
        public const string ADDRESS_INSTALLATION_URL = "customerManagement/v1/fix/customer/{0}/findInstallationAddress";

        /// <summary>
        /// This and the next two change paths each take one customer value and differ only in their
        /// last segment.
        /// </summary>
        internal const string ADDRESS_CHANGE_CONTACT_URL = "customerManagement/v1/customer/{0}/contactData";

        internal const string ADDRESS_CHANGE_CORRESPONDENCE_URL =
            "customerManagement/v1/customer/{0}/correspondenceAddress";

        internal const string ADDRESS_CHANGE_PREFERRED_METHOD_OF_CONTACT_URL =
            "customerManagement/v1/customer/{0}/contactPolicy";

        // CUSTOMER
        public const string INDIVIDUAL_PARTY_URL = "partyManagement/v1/individual/{0}";

        /// <summary>
        /// Pairs with INDIVIDUAL_PARTY_URL; both take one party value.
        /// </summary>
        public const string ORGANIZATION_PARTY_URL = "partyManagement/v1/organization/{0}";

        /// <summary>
        /// One-value template under representativeManagement.
        /// </summary>
        public const string REPRESENTATIVE_URL = "representativeManagement/v1/representative/{0}";

        /// <summary>
        /// Base customer path with one value; several customerManagement paths extend this shape.
        /// </summary>
        public const string CUSTOMER_URL = "customerManagement/v1/customer/{0}";

        /// <summary>
        /// One-value template keyed by SIM.
        /// </summary>
        public const string CUSTOMER_SIM_URL = "customerManagement/v1/sim/{0}";

        /// <summary>
        /// Unlike CUSTOMER_URL, the single value comes right after v1, with no customer segment
        /// before it.
        /// </summary>
        public const string CUSTOMER_ADDITIONAL_SIMS_URL = "customerManagement/v1/{0}/contract/additionasSimVasForContract";

        /// <summary>
        /// One-value template under simManagement.
        /// </summary>
        public const string CUSTOMER_ADDITIONAL_SIMS_INFO_URL = "simManagement/v1/sims/{0}";

        /// <summary>
        /// Extends the customer path with servicesWithCredentials.
        /// </summary>
        public const string CUSTOMER_SERVICES_WITH_CREDENTIALS_URL =
            "customerManagement/v1/customer/{0}/servicesWithCredentials";
        /// <summary>
        /// No placeholder, so any identifiers must travel outside the path.
        /// </summary>
        internal const string CUSTOMER_CHANGE_NEOSTRADA_PASSWORD_URL = "diagnosticService/v1/servicePasswordManagement/broadband/password";

        /// <summary>
        /// No placeholder; the lookup input travels outside the path.
        /// </summary>
        public const string CUSTOMER_NUMBER_SMS_AUTH_URL = "credentialManagement/v1/credential/findActiveByCimId";

        /// <summary>
        /// No placeholder; the change request data travels outside the path.
        /// </summary>
        internal const string CUSTOMER_CHANGE_SMS_AUTH_URL = "credentialManagement/v1/changeAuthorizationNumberOm";

        /// <summary>
        /// One-value template with the value between mobile and contract.
        /// </summary>
        internal const string CUSTOMER_CONTRACT_INFO_URL = "customerManagement/v1/mobile/{0}/contract";

        /// <summary>
        /// Version 2 path with one value after byMSISDN.
        /// </summary>
        public const string CUSTOMER_SEGMENTS_BY_MSISDN_URL = "customerManagement/v2/customer/segment/byMSISDN/{0}";

        // CONTRACT INFO MANAGEMENT API 
        public const string CONTRACT_INFO_URL = "contractManagement/v1/contracts/baseAttributes";

        //DEVICES
        public const string CONTRACT_DEVICES_URL = "customerManagement/v2/mobile/{0}/contract/devices";
        
        // CONSULTANTS
        public const string CUSTOMER_CONSULTANT_URL = "consultantManagement/v2/consultants/byCustomer/{0}";

        // QUICK PAYMENT
        internal const string PAYMENT_PARTY_METHODS_URL = "paymentsManagement/v1/paymentMethods";

        /// <summary>
        /// PAYMENT_PARTY_METHODS_URL plus one id segment.
        /// </summary>
        internal const string PAYMENT_DELETE_URL = "paymentsManagement/v1/paymentMethods/{0}";

        /// <summary>
        /// PAYMENT_URL adds one id segment to this path.
        /// </summary>
        internal const string PAYMENT_POST_URL = "paymentsManagement/v1/payments";

        internal const string PAYMENT_URL = "paymentsManagement/v1/payments/{0}";

        /// <summary>
        /// No placeholder; the path names prepaid recharge limits directly.
        /// </summary>
        internal const string RECHARGE_LIMITS = "paymentsManagement/v1/limits/prepaidRecharge";

        // PAYMENT HISTORY
        internal const string PAYMENT_HISTORY_URL = "billingManagement/v1/billingAccounts/{0}/{1}/payments";

        // SERVICES
        public const string SERVICE_DETAILS_URL = "customerManagement/v1/mobile/serviceDetails/{0}/{1}/{2}";

        /// <summary>
        /// Two values fill the last two segments.
        /// </summary>
        public const string SERVICE_PARAMETERS_URL = "customerManagement/v1/mobile/serviceParameters/{0}/{1}";

        /// <summary>
        /// One value fills the segment after activeServicesCacheable; the last two segments are the
        /// fixed word undefined. For example, string.Format(SERVICE_URL, "X") gives
        /// ".../activeServicesCacheable/X/undefined/undefined".
        /// </summary>
        public const string SERVICE_URL = "customerManagement/v1/activeServicesCacheable/{0}/undefined/undefined";

        /// <summary>
        /// Version 4 path with no placeholder.
        /// </summary>
        public const string SERVICE_MANAGE_URL = "customerManagement/v4/vas/manageService";


        /// <summary>
        /// Three values in order: after customer, after accountIdFilter and after
        /// isForMagnumServicesSummary.
        /// </summary>
        public const string SERVICES_WITH_ALL_ADDONS_URL =
            "customerManagement/v1/fix/customer/{0}/accountIdFilter/{1}/isForMagnumServicesSummary/{2}/findCustomerServicesWithAllAddons";

        /// <summary>
        /// Three values in order: after customerId, serviceId and serviceInstanceId.
        /// </summary>
        public const string SERVICES_FIX_URL = "customerManagement/v2/fix/vasServices/customerId/{0}/serviceId/{1}/serviceInstanceId/{2}";

        /// <summary>
        /// Version 2 path with one value at the end.
        /// </summary>
        public const string VAS_PACKAGES_URL = "customerManagement/v2/getAvailVasPackages/{0}";

        /// <summary>
        /// No placeholder; package changes travel outside the path.
        /// </summary>
        public const string MANAGE_PACKAGES_URL = "customerManagement/v1/managePackages";

        /// <summary>
        /// Fix counterpart of SERVICE_MANAGE_URL, at v1 rather than v4.
        /// </summary>
        public const string SERVICE_FIX_MANAGE_URL = "customerManagement/v1/fix/manageServices";

        // ONE TIME PACKAGES
        public const string GET_ONE_TIME_PACKAGES_URL = "customerManagement/v1/getRecharges/{0}";

        /// <summary>
        /// Pairs with GET_ONE_TIME_PACKAGES_URL but takes no value.
        /// </summary>
        public const string MANAGE_ONE_TIME_PACKAGES_URL = "customerManagement/v1/manageRecharge";

        // OTT VASES PACKAGES
        public const string OTT_VASES_URL = "productOrderingManagement/v2/ottVases?{0}";

        /// <summary>
        /// Version 1, while the OTT vases list path is version 2 and takes a whole query string as
        /// its one value.
        /// </summary>
        public const string OTT_VASES_MANAGE_URL = "productOrderingManagement/v1/ottVasOrder";

        // GIFTS
        public const string GIFT_ACTIVATION_URL = "customerManagement/v1/mobile/surprise/activation";


        /// <summary>
        /// One value between contract and donationGbInfo.
        /// </summary>
        public const string GB_DONATION_INFO = "customerManagement/v1/mobile/contract/{0}/donationGbInfo";

        // OTT
        public const string INVENTORY_MANAGEMENT_URL = "inventoryManagement/v1/products";

        // PREPAID MONEY LENDING
        internal const string PREPAID_PIGGY_URL = "prepaid/v1/transfer/{0}";

        // PREPAID STATUS
        internal const string PREPAID_STATUS_URL = "prepaid/v1/status/{0}";

        // PREPAID EXTEND GENERAL CASH
        internal const string PREPAID_EXTEND_GENERAL_CASH_URL = "prepaid/v1/gcExtension/{0}";

        // PREPAID PAID RECOVERY
        internal const string PREPAID_PAID_RECOVERY_URL = "prepaid/v1/gcPaidRecovery/{0}";

        // PREPAID HARMONOGRAM
        internal const string PREPAID_HISTORY_URL = "prepaid/v1/history/recharges/{0}/{1}/{2}";

        /// <summary>
        /// Four values, one more than PREPAID_HISTORY_URL.
        /// </summary>
        internal const string PREPAID_USAGE_URL = "prepaid/v1/history/usage/{0}/{1}/{2}/{3}";

        /// <summary>
        /// Two values after details.
        /// </summary>
        internal const string PREPAID_SERVICE_DETAILS_URL = "prepaid/v1/vas/details/{0}/{1}";

        /// <summary>
        /// Version 2 with four values after operation.
        /// </summary>
        internal const string PREPAID_SERVICE_OPERATION_URL = "prepaid/v2/vas/operation/{0}/{1}/{2}/{3}";

        /// <summary>
        /// One value after conversion.
        /// </summary>
        internal const string PREPAID_FERB_CONVERSION_URL = "prepaid/v1/ferb/conversion/{0}";

        /// <summary>
        /// The placeholder sits in the query string, not the path, so the value becomes the msisdn
        /// query parameter as formatted.
        /// </summary>
        internal const string PREPAID_MSISDN_IS_RECHARGEABLE_URL = "contractManagement/v1/contracts/rechargeable?msisdn={0}";

        // CUSTOMER CODE

        public const string GET_CUSTOMER_CODE_URL = "authenticationManagement/v1/customer/{0}/authenticationEntity";

        //-- Ponizsze r괼niac sie od powyzszego HTTP Metodami
        internal const string POST_CUSTOMER_CODE_URL = "authenticationManagement/v1/customer/{0}/authenticationEntity";

        /// <summary>
        /// Same base as the GET and POST customer code paths, plus a second value after
        /// authenticationEntity.
        /// </summary>
        internal const string PUT_CUSTOMER_CODE_URL =
            "authenticationManagement/v1/customer/{0}/authenticationEntity/{1}";

        // Registration stuff

        internal const string CALCULATE_SCENARIO_URL = "app/portal/registration/v2/calculateScenario";

        /// <summary>
        /// Takes the process value after process and stays at v1, while CALCULATE_SCENARIO_URL is
        /// at v2.
        /// </summary>
        internal const string RECALCULATE_SCENARIO_URL = "app/portal/registration/v1/process/{0}/recalculateScenario";

        /// <summary>
        /// No placeholder; account data travels outside the path.
        /// </summary>
        internal const string REGISTRATION_URL = "app/portal/registration/v2/registerAccount";

        /// <summary>
        /// Shares the registration v2 prefix with REGISTRATION_URL.
        /// </summary>
        internal const string LINK_ACCOUNT_URL = "app/portal/registration/v2/linkAccount";

        /// <summary>
        /// v1 path with no placeholder.
        /// </summary>
        internal const string ACCOUNT_STATUS_URL = "app/portal/registration/v1/accountStatus";

        // Disposition
        public const string DISPOSITION_DETAILS_MOBILE_URL =
            "customerManagement/v1/mobile/customer/{0}/dispositions/disposition/{1}";


        // KUCIA

        public const string DISCOUNT_URL = "customerManagement/v1/welcomeDiscountDetails";

        // ROAMING 2017

        public const string ROAMING_PARAMETERS_URL = "diagnosticService/v1/roamingManagement/roamingParameters";

        //DOCUMENTS

        public const string DOCUMENTS_URL = "documentManagement/v2/selected?{0}";

        /// <summary>
        /// Every query value except relatedObject.objectId is fixed; the one placeholder fills that
        /// parameter.
        /// </summary>
        public const string SIGNED_CUSTOMER_CARE_DOCUMENTS_URL =
            "documentManagement/v2/documents?objectId=CARE_ORIGIN&objectType=businessCategory&relatedObject.objectId={0}&relatedObject.objectType=customerId&visibleFor=CUSTOMER";

        /// <summary>
        /// No placeholder; document preparation data travels outside the path.
        /// </summary>
        public const string POST_PREPARE_DOCUMENT_IMAGE_URL = "documentManagement/v2/prepareDocument";

        /// <summary>
        /// One value after byBarcode.
        /// </summary>
        public const string GET_DOCUMENT_IMAGE_URL = "documentManagement/v2/byBarcode/{0}/image";

        // firebase
        internal const string FIREBASE_TOKEN_REGISTRATION_URL = "pushManagement/v1/devices";

        /// <summary>
        /// Identical to FIREBASE_TOKEN_REGISTRATION_URL, as is the remote unregister path below;
        /// the path alone does not tell these operations apart.
        /// </summary>
        internal const string FIREBASE_TOKEN_UNREGISTER_CURRENT_URL = "pushManagement/v1/devices";

        internal const string FIREBASE_TOKEN_UNREGISTER_REMOTE_URL = "pushManagement/v1/devices";


        // OTT Link for Product

        public const string POST_ACTIVATION_LINK_URL = "productManagement/v1/products/{0}/linkNotification/{1}";

        /// <summary>
        /// Shares the productManagement prefix with POST_ACTIVATION_LINK_URL, which takes two
        /// values.
        /// </summary>
        public const string GET_OTT_PRODUCTS_INFO_URL = "productManagement/v1/ottProducts";

        /// <summary>
        /// Internal, unlike the other OTT product paths.
        /// </summary>
        internal const string OTT_MANAGE_PRODUCTS_URL = "productManagement/v1/ottProductOrder";

        // Pozostale
        public const string GET_SUBSCRIPTION_PRODUCTS_URL = "subscriptionManagement/v1/subscriptions/{0}";

        // Moaa 
        public const string ORDERS_TO_ACCEPT_URL = "moaaManagement/v1/ordersToAccept";

        //MobileTV
        public const string MOBILE_TV_URL = "customerManagement/v1/otvServiceManagement/otvServices";
        /// <summary>
        /// MOBILE_TV_URL with /register appended.
        /// </summary>
        public const string MOBILE_TV_REGISTER_URL = "customerManagement/v1/otvServiceManagement/otvServices/register";
    }
}
