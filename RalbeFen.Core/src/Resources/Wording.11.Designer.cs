namespace RalbeFen.Core.Resources {
    public partial class Wording {
        
        public static string PAGE_VAS_INFO_FEE_DISPOSABLE_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_FEE_DISPOSABLE_PRICE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_FEE_CYCLICAL_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_FEE_CYCLICAL_PRICE", resourceCulture);
            }
        }
        
        public static string VALIDITY {
            get {
                return ResourceManager.GetString("VALIDITY", resourceCulture);
            }
        }
        
        public static string PAGE_SME_CONTACT_SALES_CONSULTANT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_SME_CONTACT_SALES_CONSULTANT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_SME_CONTACT_SERVICE_CONSULTANT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_SME_CONTACT_SERVICE_CONSULTANT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_SME_CONTACT_EMAIL_COPY {
            get {
                return ResourceManager.GetString("PAGE_SME_CONTACT_EMAIL_COPY", resourceCulture);
            }
        }
        
        public static string PAGE_SME_CONTACT_CONSULTANT_COPY_EMAIL {
            get {
                return ResourceManager.GetString("PAGE_SME_CONTACT_CONSULTANT_COPY_EMAIL", resourceCulture);
            }
        }
        
        public static string PAGE_SME_CONTACT_CONSULTANT_EMAIL_INFO {
            get {
                return ResourceManager.GetString("PAGE_SME_CONTACT_CONSULTANT_EMAIL_INFO", resourceCulture);
            }
        }
        
        public static string PAGE_SME_CONTACT_CONSULTANT_NUMBER_INFO {
            get {
                return ResourceManager.GetString("PAGE_SME_CONTACT_CONSULTANT_NUMBER_INFO", resourceCulture);
            }
        }
        
        public static string INDEFINITE_TIME {
            get {
                return ResourceManager.GetString("INDEFINITE_TIME", resourceCulture);
            }
        }
        
        public static string PAGE_REGISTRATION_SMS_VERIFICATION_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_SMS_VERIFICATION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_REGISTRATION_DOUBLE_SMS_VERIFICATION_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_DOUBLE_SMS_VERIFICATION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_SURVEY_THANK_YOU_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_SURVEY_THANK_YOU_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_INCOMING_CALLS_VALIDITY_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_INCOMING_CALLS_VALIDITY_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_OUTGOING_CALLS_VALIDITY_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_OUTGOING_CALLS_VALIDITY_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_VASES_PROMOTION_GIFT {
            get {
                return ResourceManager.GetString("PAGE_VASES_PROMOTION_GIFT", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_SELECT_PREPAID_PRODUCT_FOR_GIFT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_SELECT_PREPAID_PRODUCT_FOR_GIFT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_SELECT_PREPAID_PRODUCT_FOR_GIFT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_SELECT_PREPAID_PRODUCT_FOR_GIFT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_SELECT_PREPAID_NO_ACTIVE_PREPAID_ERROR_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_SELECT_PREPAID_NO_ACTIVE_PREPAID_ERROR_TITLE", resourceCulture);
            }
        }
        
        public static string INCLUDING {
            get {
                return ResourceManager.GetString("INCLUDING", resourceCulture);
            }
        }
        
        public static string EU {
            get {
                return ResourceManager.GetString("EU", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_SMS_MMS_TO {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_SMS_MMS_TO", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_MINUTES_TO {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_MINUTES_TO", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_ROAMING_TO {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_ROAMING_TO", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_GHOST_FOR_NUMBER_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_GHOST_FOR_NUMBER_TEXT", resourceCulture);
            }
        }
        
        public static string TOP_UP_CAMELCASE {
            get {
                return ResourceManager.GetString("TOP_UP_CAMELCASE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_VALID_CAMELCASE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_VALID_CAMELCASE", resourceCulture);
            }
        }
        
        public static string SMS_PLURAL {
            get {
                return ResourceManager.GetString("SMS_PLURAL", resourceCulture);
            }
        }
        
        public static string MMS_PLURAL {
            get {
                return ResourceManager.GetString("MMS_PLURAL", resourceCulture);
            }
        }
        
        public static string MINUTES_CAMELCASE {
            get {
                return ResourceManager.GetString("MINUTES_CAMELCASE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_INTERNET_TO {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_INTERNET_TO", resourceCulture);
            }
        }
        
        public static string PAGE_GB_DONATION_VAS_DETAILS_YOUR_DONATION_THANK_YOU {
            get {
                return ResourceManager.GetString("PAGE_GB_DONATION_VAS_DETAILS_YOUR_DONATION_THANK_YOU", resourceCulture);
            }
        }
        
        public static string PAGE_MANHATTAN_SUCCESS_CONST_TARGET_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_MANHATTAN_SUCCESS_CONST_TARGET_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_ALERT_TRANSACTION_BLOCKED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_ALERT_TRANSACTION_BLOCKED_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_ALERT_TRANSACTION_BLOCKED_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_ALERT_TRANSACTION_BLOCKED_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string ACCEPT_CONTRACT {
            get {
                return ResourceManager.GetString("ACCEPT_CONTRACT", resourceCulture);
            }
        }
        
        public static string ACCEPT_CONTRACT_DESCRIPTION {
            get {
                return ResourceManager.GetString("ACCEPT_CONTRACT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_POSTPAID_PRODUCT_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_POSTPAID_PRODUCT_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_POSTPAID_PRODUCT_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_POSTPAID_PRODUCT_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_QUICK_POSTPAID_PRODUCT_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_QUICK_POSTPAID_PRODUCT_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_QUICK_POSTPAID_PRODUCT_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_QUICK_POSTPAID_PRODUCT_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_PREPAID {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_PREPAID", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_PREPAID {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_PREPAID", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_DEVICES {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_DEVICES", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_DEVICES_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_DEVICES_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_DEVICES_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_DEVICES_B2B", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_STATIONARY_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_STATIONARY_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_STATIONARY_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_STATIONARY_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_FIX_INTERNET_PHONE_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_FIX_INTERNET_PHONE_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_FIX_INTERNET_PHONE_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_FIX_INTERNET_PHONE_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_TV_PRODUCT_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_TV_PRODUCT_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_TV_PRODUCT_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_TV_PRODUCT_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_MOBILE_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_MOBILE_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_MOBILE_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_MOBILE_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_POSTPAID_PRODUCT_AND_QUICK_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_POSTPAID_PRODUCT_AND_QUICK_B2B", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_POSTPAID_PRODUCT_AND_QUICK_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_POSTPAID_PRODUCT_AND_QUICK_B2B", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_PREPAID_QUICK_AND_ADD_INTERNET {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_PREPAID_QUICK_AND_ADD_INTERNET", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_STATIONARY_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_STATIONARY_B2B", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_STATIONARY_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_STATIONARY_B2B", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_FIX_INTERNET_PHONE_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_FIX_INTERNET_PHONE_B2B", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_FIX_INTERNET_PHONE_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_FIX_INTERNET_PHONE_B2B", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_MOBILE_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_MOBILE_B2B", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_DESCRIPTION_MOBILE_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_DESCRIPTION_MOBILE_B2B", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_RETENTION_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_RETENTION_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_RETENTION_LOVE_B2C {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_RETENTION_LOVE_B2C", resourceCulture);
            }
        }
        
        public static string GHOST_DEFAULT_TITLE_RETENTION_ALL_B2B {
            get {
                return ResourceManager.GetString("GHOST_DEFAULT_TITLE_RETENTION_ALL_B2B", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_OFF_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_OFF_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_PENDING_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_PENDING_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_CODE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_CODE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_USER_NAME_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_USER_NAME_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_REGISTER_ACCOUNT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_REGISTER_ACCOUNT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_SUCCESS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_SUCCESS_TEXT {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_SUCCESS_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_EMPTY_CONTENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_EMPTY_CONTENT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_TV_EMPTY_CONTENT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_TV_EMPTY_CONTENT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY_EMPTY_STATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY_EMPTY_STATE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY_EMPTY_STATE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY_EMPTY_STATE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY_ERROR_STATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY_ERROR_STATE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY_ERROR_STATE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY_ERROR_STATE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_DETAILS_BILLING_PENDING_INFO {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_BILLING_PENDING_INFO", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_DETAILS_BILLING_WITH_DATE_PENDING_INFO {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_BILLING_WITH_DATE_PENDING_INFO", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_DETAILS_BILLING_ADDITIONAL_PENDING_INFO {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_BILLING_ADDITIONAL_PENDING_INFO", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_DATA_FORM_DRAWER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_DATA_FORM_DRAWER_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_DATA_FORM_DRAWER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_DATA_FORM_DRAWER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_DATA_FORM_DRAWER_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_DATA_FORM_DRAWER_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string EMAIL_VALIDATION_ERROR {
            get {
                return ResourceManager.GetString("EMAIL_VALIDATION_ERROR", resourceCulture);
            }
        }
        
        public static string PHONE_VALIDATION_ERROR {
            get {
                return ResourceManager.GetString("PHONE_VALIDATION_ERROR", resourceCulture);
            }
        }
        
        public static string OFFER_DELIVERY_ADDRESS_HEADER {
            get {
                return ResourceManager.GetString("OFFER_DELIVERY_ADDRESS_HEADER", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_DRAWER_TITLE {
            get {
                return ResourceManager.GetString("NOTIFICATION_DRAWER_TITLE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_DRAWER_TITLE_DESCRIPTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_DRAWER_TITLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_DRAWER_FIRST_ADDITIONAL_TITLE_DESCRIPTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_DRAWER_FIRST_ADDITIONAL_TITLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_DRAWER_FIRST_ADDITIONAL_DESCRIPTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_DRAWER_FIRST_ADDITIONAL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_DRAWER_SECOND_ADDITIONAL_TITLE_DESCRIPTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_DRAWER_SECOND_ADDITIONAL_TITLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_DRAWER_SECOND_ADDITIONAL_DESCRIPTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_DRAWER_SECOND_ADDITIONAL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_DRAWER_THIRD_ADDITIONAL_TITLE_DESCRIPTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_DRAWER_THIRD_ADDITIONAL_TITLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_DRAWER_THIRD_ADDITIONAL_DESCRIPTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_DRAWER_THIRD_ADDITIONAL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string ALLOW {
            get {
                return ResourceManager.GetString("ALLOW", resourceCulture);
            }
        }
        
        public static string NOT_NOW {
            get {
                return ResourceManager.GetString("NOT_NOW", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY_SECTION_TILE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY_SECTION_TILE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY_INFO_TILE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY_INFO_TILE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY_ENTRY_DATE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY_ENTRY_DATE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY_BILL_DATE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY_BILL_DATE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_HISTORY_AMOUNT {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_HISTORY_AMOUNT", resourceCulture);
            }
        }
        
        public static string REFRESH_ERROR_BUTTON {
            get {
                return ResourceManager.GetString("REFRESH_ERROR_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_VERIFICATION_ERROR_PENULTIMATE_ATTEMPT {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_VERIFICATION_ERROR_PENULTIMATE_ATTEMPT", resourceCulture);
            }
        }
        
        public static string PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_MONTH_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_MONTH_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_REGISTRATION_LINK_ACCOUNT_ALERT_MONTH_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_LINK_ACCOUNT_ALERT_MONTH_DESCRIPTION", resourceCulture);
            }
        }
    }
}
