namespace RalbeFen.Core.Resources {
    public partial class Wording {

        public static string PAGE_BLIK_CONFIRMATION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_CONFIRMATION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CALLS_HISTORY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CALLS_HISTORY_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CALL_ASSENT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CALL_ASSENT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CALL_BACK_BY_NEXT_SECONDS_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CALL_BACK_BY_NEXT_SECONDS_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CALL_CALL_BACK_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_CALL_CALL_BACK_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_CALL_INFORMATION_OBLIGATION_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CALL_INFORMATION_OBLIGATION_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CALL_ME_BACK_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_CALL_ME_BACK_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_CALL_ME_BACK_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CALL_ME_BACK_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CALL_NUMBER_HINT_EDIT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CALL_NUMBER_HINT_EDIT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CALL_ORLABEL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CALL_ORLABEL_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CALL_START_CALL {
            get {
                return ResourceManager.GetString("PAGE_CALL_START_CALL", resourceCulture);
            }
        }
        
        public static string PAGE_CARDS_SETTINGS_CARD_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_CARDS_SETTINGS_CARD_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_CARDS_SETTINGS_REMOVE_CARD {
            get {
                return ResourceManager.GetString("PAGE_CARDS_SETTINGS_REMOVE_CARD", resourceCulture);
            }
        }
        
        public static string PAGE_CARDS_SETTINGS_REMOVE_CARD_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_CARDS_SETTINGS_REMOVE_CARD_ALERT_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_CARDS_SETTINGS_REMOVE_CARD_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CARDS_SETTINGS_REMOVE_CARD_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CARDS_SETTINGS_VALIDITY_DATE {
            get {
                return ResourceManager.GetString("PAGE_CARDS_SETTINGS_VALIDITY_DATE", resourceCulture);
            }
        }
        
        public static string PAGE_CARDS_SETTINGS_WANT_TO_ADD_CARD_SUBTITLE {
            get {
                return ResourceManager.GetString("PAGE_CARDS_SETTINGS_WANT_TO_ADD_CARD_SUBTITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CARDS_SETTINGS_WANT_TO_ADD_CARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CARDS_SETTINGS_WANT_TO_ADD_CARD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CARD_CONFIRMATION_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_CARD_CONFIRMATION_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_CARD_CONFIRMATION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CARD_CONFIRMATION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGEACCOUNT_EXCEPTION_BILLING_ACCOUNT_DOESNT_EXSIST_ANYMORE {
            get {
                return ResourceManager.GetString("PAGE_CHANGEACCOUNT_EXCEPTION_BILLING_ACCOUNT_DOESNT_EXSIST_ANYMORE", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGEACCOUNT_EXCEPTION_PRODUCT_DOESNT_EXIST_ANYMORE {
            get {
                return ResourceManager.GetString("PAGE_CHANGEACCOUNT_EXCEPTION_PRODUCT_DOESNT_EXIST_ANYMORE", resourceCulture);
            }
        }

        public static string PAGE_CHANGEACCOUNT_NO_ACCOUNT_ERROR {
            get {
                return ResourceManager.GetString("PAGE_CHANGEACCOUNT_NO_ACCOUNT_ERROR", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGEACCOUNT_CYROVIK_LOVE {
            get {
                return ResourceManager.GetString("PAGE_CHANGEACCOUNT_CYROVIK_LOVE", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGEACCOUNT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CHANGEACCOUNT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_EDIT_NAME {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_EDIT_NAME", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_LOGOUT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_LOGOUT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_DUAL {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_DUAL", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_PLURAL {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_PLURAL", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_SINGULAR {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_SINGULAR", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_SETTINGS_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_SETTINGS_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CHOOSE_NUMBER_OTHER_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_CHOOSE_NUMBER_OTHER_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_CHOOSE_NUMBER_WHATS_NUMBER_QUESTION {
            get {
                return ResourceManager.GetString("PAGE_CHOOSE_NUMBER_WHATS_NUMBER_QUESTION", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_CHECK_ALL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_CHECK_ALL_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_DESCRIPTION_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_DESCRIPTION_INFO_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_HEADER_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_HEADER_INFO_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_INFO_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_INFO_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_INFO_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_NO_DECISION_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_NO_DECISION_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_ONE_SAVED_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_ONE_SAVED_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_SAVED_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_SAVED_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_SAVED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_SAVED_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_START {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_START", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_TITLE", resourceCulture);
            }
        }

        public static string PAGE_CONSENT_DETAILS_OLD_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONSENT_DETAILS_OLD_TEXT", resourceCulture);
            }
        }

        public static string PAGE_CONTACT_BUTTON_FORUM_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_BUTTON_FORUM_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_BUTTON_SALE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_BUTTON_SALE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_BUTTON_STORES_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_BUTTON_STORES_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_BUTTON_SUPPORT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_BUTTON_SUPPORT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_CHOOSE_SUPPORT_BOTTOM_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_CHOOSE_SUPPORT_BOTTOM_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_CHOOSE_SUPPORT_CALL {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_CHOOSE_SUPPORT_CALL", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_CHOOSE_SUPPORT_CHAT {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_CHOOSE_SUPPORT_CHAT", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_CHOOSE_SUPPORT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_CHOOSE_SUPPORT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_RENEWAL_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_RENEWAL_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_CHAT_CLOSE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_CHAT_CLOSE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_CHAT_CLOSE_FIRST_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_CHAT_CLOSE_FIRST_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_CHAT_CLOSE_SECOND_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_CHAT_CLOSE_SECOND_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_CHAT_CLOSE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CHAT_CLOSE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_SUPPORT_CHAT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_SUPPORT_CHAT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CONTACT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CONTACT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE_ADD_CODE_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE_ADD_CODE_INFO_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE_BUTTON_ADD_CODE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE_BUTTON_ADD_CODE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE_BUTTON_MODIFY_CODE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE_BUTTON_MODIFY_CODE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE_MODIFY_CODE_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE_MODIFY_CODE_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE_NEW_CODE_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE_NEW_CODE_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE_PLACEHOLDER_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE_PLACEHOLDER_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE_PRESENTATION_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE_PRESENTATION_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE_VALIDATION_ERROR {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE_VALIDATION_ERROR", resourceCulture);
            }
        }
        
        public static string PAGE_CUSTOMER_CODE_VALIDATION_RULE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_CUSTOMER_CODE_VALIDATION_RULE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_CARD_ERROR_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_CARD_ERROR_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_FIX_PRODUCTS_TAB_ADDONS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_FIX_PRODUCTS_TAB_ADDONS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_INVOICES_OVERPAYMENT {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_INVOICES_OVERPAYMENT", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_OVERPAYMENTS_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_OVERPAYMENTS_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_EXTEND_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_EXTEND_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_SHORTCUT_DETAILS {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_SHORTCUT_DETAILS", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_SHORTCUT_SERVICES {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_SHORTCUT_SERVICES", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_PREPAID_SHORTCUT_USAGE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_PREPAID_SHORTCUT_USAGE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_SHORTCUT_DETAILS {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_SHORTCUT_DETAILS", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_SHORTCUT_INTERNET_USAGE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_SHORTCUT_INTERNET_USAGE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_SHORTCUT_SERVICES {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_SHORTCUT_SERVICES", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_SUMMARY_AMOUNT_CURRENT_COST_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_SUMMARY_AMOUNT_CURRENT_COST_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_SUMMARY_DETAILS_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_SUMMARY_DETAILS_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_PRODUCTS_MAX_SPEED {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_PRODUCTS_MAX_SPEED", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_PRODUCTS_PHONE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_PRODUCTS_PHONE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_PRODUCTS_TAB_MOBILE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_PRODUCTS_TAB_MOBILE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_PRODUCTS_TAB_STATIONARY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_PRODUCTS_TAB_STATIONARY_TITLE", resourceCulture);
            }
        }

        public static string PAGE_DASHBOARD_USER_PRODUCTS_TAB_DEVICES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_PRODUCTS_TAB_DEVICES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_PRODUCTS_TAB_ADDITIVES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_PRODUCTS_TAB_ADDITIVES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_SERVICES_TAB_INTERNET_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_SERVICES_TAB_INTERNET_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_SERVICES_TAB_MINUTES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_SERVICES_TAB_MINUTES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_USER_SERVICES_TAB_SMSMMS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_SERVICES_TAB_SMSMMS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_TILE_SHARED_DATA_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_TILE_SHARED_DATA_PACKAGE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_TILE_EU_ROAMING_DATA_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_TILE_EU_ROAMING_DATA_PACKAGE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_TILE_UNLIMITED_HOME_INTERNET_DATA_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_TILE_UNLIMITED_HOME_INTERNET_DATA_PACKAGE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_TILE_UNLIMITED_OFFICE_INTERNET_DATA_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_TILE_UNLIMITED_OFFICE_INTERNET_DATA_PACKAGE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_TILE_CONTRACT_INTERNET_DATA_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_TILE_CONTRACT_INTERNET_DATA_PACKAGE", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_BILLING_CYCLE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_BILLING_CYCLE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_CALL_VALIDITY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_CALL_VALIDITY_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_CONTRACT_END_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_CONTRACT_END_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_CONTRACT_NAME {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_CONTRACT_NAME", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_CONTRACT_START_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_CONTRACT_START_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_DAY_OF_MONTH {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_DAY_OF_MONTH", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_EXTEND_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_EXTEND_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_GHOST_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_GHOST_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_GHOST_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_GHOST_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_PUK_TEXT {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_PUK_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_RECEIVE_VALIDITY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_RECEIVE_VALIDITY_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_UNABLE_TO_MAKE_CALLS {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_UNABLE_TO_MAKE_CALLS", resourceCulture);
            }
        }
        
        public static string PAGE_DETAILS_UNABLE_TO_RECEIVE_CALLS {
            get {
                return ResourceManager.GetString("PAGE_DETAILS_UNABLE_TO_RECEIVE_CALLS", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_NO_CONSENT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_NO_CONSENT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_NO_PARTNER_CONSENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_NO_PARTNER_CONSENT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_NO_PARTNER_CONSENT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_NO_PARTNER_CONSENT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_NO_CONSENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_NO_CONSENT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_TEMPORARY_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_TEMPORARY_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_TEMPORARY_MESSAGE_EMPTY {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_TEMPORARY_MESSAGE_EMPTY", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_TEMPORARY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_TEMPORARY_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_TEMPORARY_TITLE_EMPTY {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_TEMPORARY_TITLE_EMPTY", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_EDIT_AUTHORIZATION_NUMBER_DIRECTIONAL {
            get {
                return ResourceManager.GetString("PAGE_EDIT_AUTHORIZATION_NUMBER_DIRECTIONAL", resourceCulture);
            }
        }
        
        public static string PAGE_EDIT_AUTHORIZATION_NUMBER_ERROR_INVALID_FORMAT {
            get {
                return ResourceManager.GetString("PAGE_EDIT_AUTHORIZATION_NUMBER_ERROR_INVALID_FORMAT", resourceCulture);
            }
        }
        
        public static string PAGE_EDIT_AUTHORIZATION_NUMBER_HINT {
            get {
                return ResourceManager.GetString("PAGE_EDIT_AUTHORIZATION_NUMBER_HINT", resourceCulture);
            }
        }
        
        public static string PAGE_EDIT_AUTHORIZATION_NUMBER_SAVE_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_EDIT_AUTHORIZATION_NUMBER_SAVE_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_EDIT_AUTHORIZATION_NUMBER_SUCCESS {
            get {
                return ResourceManager.GetString("PAGE_EDIT_AUTHORIZATION_NUMBER_SUCCESS", resourceCulture);
            }
        }
        
        public static string PAGE_EDIT_AUTHORIZATION_NUMBER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_EDIT_AUTHORIZATION_NUMBER_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_EDIT_BILLING_NAME_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_EDIT_BILLING_NAME_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_EDIT_BILLING_NAME_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_EDIT_BILLING_NAME_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_EDIT_BILLING_NAME_TITLE {
            get {
                return ResourceManager.GetString("PAGE_EDIT_BILLING_NAME_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_EXTERNALLIBRARYLICENSE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_EXTERNALLIBRARYLICENSE_TITLE", resourceCulture);
            }
        }

        public static string PAGE_FERB_EXCHANGE_ALERT_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_ALERT_SUCCESS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_ALERT_SUCESS_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_ALERT_SUCESS_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_ALERT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_ALERT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_AVALIABLE_FUNDS {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_AVALIABLE_FUNDS", resourceCulture);
            }
        }
    }
}
