namespace RalbeFen.Core.Resources {
    public partial class Wording {
        
        public static string PAGE_DIAGNOSTICS_DIAGNOSE_FIX_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DIAGNOSTICS_DIAGNOSE_FIX_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_ALERT_WIFI_CONNECTION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ALERT_WIFI_CONNECTION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ALERT_WIFI_CONNECTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_ALERT_WIFI_CONNECTION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_ALERT_WIFI_CONNECTION_SETTINGS_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_ALERT_WIFI_CONNECTION_SETTINGS_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_ALERT_NO_CYROVIK_SIM_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ALERT_NO_CYROVIK_SIM_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ALERT_NO_CYROVIK_SIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_ALERT_NO_CYROVIK_SIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_PRODUCTS_TAB_VAS_CONTRACT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_PRODUCTS_TAB_VAS_CONTRACT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCOUNT_USAGE_VAS_CONTRACT_SECTION_NAME {
            get {
                return ResourceManager.GetString("PAGE_ACCOUNT_USAGE_VAS_CONTRACT_SECTION_NAME", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_PRODUCTS_TAB_VAS_CONTRACT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_PRODUCTS_TAB_VAS_CONTRACT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_GHOST_VAS_CONTRACT_AND_APPLICATION_TAB_VALUE {
            get {
                return ResourceManager.GetString("PAGE_GHOST_VAS_CONTRACT_AND_APPLICATION_TAB_VALUE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_OK_MO_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_OK_MO_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_ON_MY_EMAIL_CHANGED {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_ON_MY_EMAIL_CHANGED", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_IN_MO_CHANGED {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_INVOICE_SETTINGS_INVOICE_IN_MO_CHANGED", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ADDRESSES_ERROR_INVALID_ZIP_CODE_FORMAT {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ADDRESSES_ERROR_INVALID_ZIP_CODE_FORMAT", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_CONTRACT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_CONTRACT_TEXT", resourceCulture);
            }
        }
        
        public static string NO_DOCUMENTS {
            get {
                return ResourceManager.GetString("NO_DOCUMENTS", resourceCulture);
            }
        }
        
        public static string NO_DOCUMENTS_DESC {
            get {
                return ResourceManager.GetString("NO_DOCUMENTS_DESC", resourceCulture);
            }
        }
        
        public static string PAGE_CONTRACT_DOCUMENTS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CONTRACT_DOCUMENTS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CONTRACT_DOCUMENTS_ALERT_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONTRACT_DOCUMENTS_ALERT_INFO_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONTRACT_DOCUMENTS_DOWNLOAD_DOCUMENT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONTRACT_DOCUMENTS_DOWNLOAD_DOCUMENT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONTRACT_DOCUMENTS_SIGNED_IN_MONTH_HEADER {
            get {
                return ResourceManager.GetString("PAGE_CONTRACT_DOCUMENTS_SIGNED_IN_MONTH_HEADER", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_APRIL {
            get {
                return ResourceManager.GetString("FORMATTED_IN_APRIL", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_AUGUST {
            get {
                return ResourceManager.GetString("FORMATTED_IN_AUGUST", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_DECEMBER {
            get {
                return ResourceManager.GetString("FORMATTED_IN_DECEMBER", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_FEBRUARY {
            get {
                return ResourceManager.GetString("FORMATTED_IN_FEBRUARY", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_JANUARY {
            get {
                return ResourceManager.GetString("FORMATTED_IN_JANUARY", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_JULY {
            get {
                return ResourceManager.GetString("FORMATTED_IN_JULY", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_JUNE {
            get {
                return ResourceManager.GetString("FORMATTED_IN_JUNE", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_MARCH {
            get {
                return ResourceManager.GetString("FORMATTED_IN_MARCH", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_MAY {
            get {
                return ResourceManager.GetString("FORMATTED_IN_MAY", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_NOVEMBER {
            get {
                return ResourceManager.GetString("FORMATTED_IN_NOVEMBER", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_OCTOBER {
            get {
                return ResourceManager.GetString("FORMATTED_IN_OCTOBER", resourceCulture);
            }
        }
        
        public static string FORMATTED_IN_SEPTEMBER {
            get {
                return ResourceManager.GetString("FORMATTED_IN_SEPTEMBER", resourceCulture);
            }
        }
        
        public static string PAGE_CONTRACT_DOCUMENTS_ALERT_VISIBLE_LATER_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONTRACT_DOCUMENTS_ALERT_VISIBLE_LATER_INFO_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_VAS_DEVICES {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_VAS_DEVICES", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_VAS_DEVICE {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_VAS_DEVICE", resourceCulture);
            }
        }
        
        public static string PAGE_LOCK_AUTHENTICATE_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_LOCK_AUTHENTICATE_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_PRODUCT_DASHBOARD_DETAILS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PRODUCT_DASHBOARD_DETAILS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PRODUCT_DASHBOARD_PUK_CODE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_PRODUCT_DASHBOARD_PUK_CODE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_PRODUCT_DASHBOARD_UNLIMITED_BUCKET_TEXT {
            get {
                return ResourceManager.GetString("PAGE_PRODUCT_DASHBOARD_UNLIMITED_BUCKET_TEXT", resourceCulture);
            }
        }
        
        public static string READ_MORE {
            get {
                return ResourceManager.GetString("READ_MORE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_BE_ACTIVE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_BE_ACTIVE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_BE_ACTIVE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_BE_ACTIVE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_BE_ACTIVE_WITH_SNOWBALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_BE_ACTIVE_WITH_SNOWBALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_INACTIVE_FEE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_INACTIVE_FEE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_INACTIVE_FEE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_INACTIVE_FEE_TITLE", resourceCulture);
            }
        }
        
        public static string DASHBOARD_AVATAR_CARD_VASES_TEXT {
            get {
                return ResourceManager.GetString("DASHBOARD_AVATAR_CARD_VASES_TEXT", resourceCulture);
            }
        }
        
        public static string DASHBOARD_AVATAR_CARD_CONNECTIONS_TEXT {
            get {
                return ResourceManager.GetString("DASHBOARD_AVATAR_CARD_CONNECTIONS_TEXT", resourceCulture);
            }
        }
        
        public static string DASHBOARD_PREPAID_AVATAR_CARD_USAGE_TEXT {
            get {
                return ResourceManager.GetString("DASHBOARD_PREPAID_AVATAR_CARD_USAGE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_DETAILS_CONTRACT_CARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_DETAILS_CONTRACT_CARD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_DETAILS_CONTRACT_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_DETAILS_CONTRACT_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_DETAILS_OVERDUE_CARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_DETAILS_OVERDUE_CARD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_DETAILS_OVERDUE_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_DETAILS_OVERDUE_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_DETAILS_FIX_HEADER_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_DETAILS_FIX_HEADER_PACKAGE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_DETAILS_FIX_HEADER_DEVICES {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_DETAILS_FIX_HEADER_DEVICES", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICES_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_INVOICES_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICES_ALERT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_INVOICES_ALERT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_VASES_PROMOTIONS {
            get {
                return ResourceManager.GetString("PAGE_VASES_PROMOTIONS", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_TAB_DESCRIPTION_NETFLIX_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_TAB_DESCRIPTION_NETFLIX_TITLE", resourceCulture);
            }
        }
        
        public static string NETFLIX_ITEM_VIEW_MODEL_ACTIVATE_LINK {
            get {
                return ResourceManager.GetString("NETFLIX_ITEM_VIEW_MODEL_ACTIVATE_LINK", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_DETAILS_KIND {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_KIND", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_DETAILS_ACTIVATION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_ACTIVATION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_DETAILS_ACTIVATION_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_ACTIVATION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_DETAILS_ACTIVATION_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_ACTIVATION_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_DETAILS_CHANGE_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_CHANGE_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_DETAILS_MORE_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_MORE_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_DETAILS_SUCCESS_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_SUCCESS_ALERT_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_DETAILS_SUCCESS_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_SUCCESS_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_YOUR_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_YOUR_PACKAGE", resourceCulture);
            }
        }
        
        public static string NETFLIX {
            get {
                return ResourceManager.GetString("NETFLIX", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_CHANGE_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_CHANGE_PACKAGE", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_RESOLUTION {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_RESOLUTION", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_DEVICES_COUNT {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_DEVICES_COUNT", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_MONTHLY_PRICE {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_MONTHLY_PRICE", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_CHANGE_PACKAGE_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_CHANGE_PACKAGE_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_DESCRIPTION_PART1 {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_DESCRIPTION_PART1", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_DESCRIPTION_PART2 {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_DESCRIPTION_PART2", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_DESCRIPTION_PART3 {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_DESCRIPTION_PART3", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_SUCCESS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NETFLIX_AVAILABLE_VARIANTS_SUCCESS_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_AVAILABLE_VARIANTS_SUCCESS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_QUICK_PRODUCT_DASHBOARD_GO_FULL_LOGIN_CARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_PRODUCT_DASHBOARD_GO_FULL_LOGIN_CARD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_QUICK_PRODUCT_DASHBOARD_GO_FULL_LOGIN_CARD_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_PRODUCT_DASHBOARD_GO_FULL_LOGIN_CARD_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_QUICK_PRODUCT_DASHBOARD_GO_REGISTER_CARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_PRODUCT_DASHBOARD_GO_REGISTER_CARD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_QUICK_PRODUCT_DASHBOARD_GO_REGISTER_CARD_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_PRODUCT_DASHBOARD_GO_REGISTER_CARD_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_QUICK_PRODUCT_DASHBOARD_LOG_IN_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_PRODUCT_DASHBOARD_LOG_IN_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_QUICK_PRODUCT_DASHBOARD_REGISTRATION_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_PRODUCT_DASHBOARD_REGISTRATION_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_VASES_PROMOTION {
            get {
                return ResourceManager.GetString("PAGE_VASES_PROMOTION", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_DOCUMENTS_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_DOCUMENTS_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_DOCUMENTS {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_DOCUMENTS", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_CONTRACTS {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_CONTRACTS", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_OTHERS {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_OTHERS", resourceCulture);
            }
        }
        
        public static string PAGE_OTHER_DOCUMENTS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_OTHER_DOCUMENTS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_SORT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_SORT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_SORT_OPTION_DATE {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_SORT_OPTION_DATE", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_SORT_OPTION_ALPHABET {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_SORT_OPTION_ALPHABET", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_SORT_ORDER_ALPHABET_ASCENDING {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_SORT_ORDER_ALPHABET_ASCENDING", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_SORT_ORDER_ALPHABET_DESCENDING {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_SORT_ORDER_ALPHABET_DESCENDING", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_SORT_ORDER_DATE_DESCENDING {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_SORT_ORDER_DATE_DESCENDING", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_SORT_ORDER_DATE_ASCENDING {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_SORT_ORDER_DATE_ASCENDING", resourceCulture);
            }
        }
        
        public static string PAGE_DOCUMENTS_SIGNED_DATE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DOCUMENTS_SIGNED_DATE_TEXT", resourceCulture);
            }
        }
        
        public static string DOWNLOAD_UPPERCASE {
            get {
                return ResourceManager.GetString("DOWNLOAD_UPPERCASE", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CARE_DOCUMENTS_ALERT_VISIBLE_LATER_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CARE_DOCUMENTS_ALERT_VISIBLE_LATER_INFO_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVERY_RETENTION_OFFER_FOR_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DISCOVERY_RETENTION_OFFER_FOR_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVERY_RETENTION_OFFER_FOR_NUMBER_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DISCOVERY_RETENTION_OFFER_FOR_NUMBER_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_B2B_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_B2B_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_PROMOTIONAL_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_PROMOTIONAL_PRICE", resourceCulture);
            }
        }
        
        public static string INSTEAD {
            get {
                return ResourceManager.GetString("INSTEAD", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOUNT_PRODUCTS_HEADER {
            get {
                return ResourceManager.GetString("PAGE_DISCOUNT_PRODUCTS_HEADER", resourceCulture);
            }
        }

        public static string PAGE_LARGE_B2B_INFO_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_LARGE_B2B_INFO_ALERT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_LARGE_B2B_INFO_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_LARGE_B2B_INFO_ALERT_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_LARGE_B2B_INFO_ALERT_PREMIUM_PORTAL {
            get {
                return ResourceManager.GetString("PAGE_LARGE_B2B_INFO_ALERT_PREMIUM_PORTAL", resourceCulture);
            }
        }

        public static string PAGE_LARGE_B2B_INFO_ALERT_FLEET_MANAGER {
            get {
                return ResourceManager.GetString("PAGE_LARGE_B2B_INFO_ALERT_FLEET_MANAGER", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_SECOND_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_SECOND_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_BLOCKED_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_BLOCKED_ALERT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_BLOCKED_ALERT_MESSAGE_WITH_DETAILS {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_BLOCKED_ALERT_MESSAGE_WITH_DETAILS", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_VERIFY_WITH_MY_ID_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_VERIFY_WITH_MY_ID_ALERT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_VERIFY_WITH_MY_ID_ALERT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_VERIFY_WITH_MY_ID_ALERT_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_VERIFY_WITH_MY_ID_CONTINUE_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_VERIFY_WITH_MY_ID_CONTINUE_BUTTON", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_AMOUNT_OPTIONS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_AMOUNT_OPTIONS_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_AMOUNT_OPTIONS_BONUS_HEADER {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_AMOUNT_OPTIONS_BONUS_HEADER", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_AMOUNT_OPTIONS_SELECT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_AMOUNT_OPTIONS_SELECT_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_NETFLIX_DETAILS_ACCOUNT_RECOVERY {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_ACCOUNT_RECOVERY", resourceCulture);
            }
        }

        public static string PAGE_NETFLIX_DETAILS_LINK_WAS_SEND {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_LINK_WAS_SEND", resourceCulture);
            }
        }

        public static string PAGE_NETFLIX_DETAILS_THANKS {
            get {
                return ResourceManager.GetString("PAGE_NETFLIX_DETAILS_THANKS", resourceCulture);
            }
        }

        public static string PAGE_DISCOVER_SATISFACTION_POLL_THANK_YOU_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_SATISFACTION_POLL_THANK_YOU_TEXT", resourceCulture);
            }
        }

        public static string PAGE_VAS_INFO_FEE_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_FEE_PRICE", resourceCulture);
            }
        }
    }
}
