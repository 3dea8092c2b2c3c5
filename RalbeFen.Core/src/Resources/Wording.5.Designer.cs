namespace RalbeFen.Core.Resources {
    public partial class Wording {
        
        public static string PAGE_REMINDPASSWORD_SUCCES_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_SUCCES_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_REMINDPASSWORD_SUCCES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_SUCCES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_REMINDPASSWORD_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_REMINDPASSWORD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SECURITY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SECURITY_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SECURITY_DELETE_ACCOUNT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SECURITY_DELETE_ACCOUNT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SECURITY_DELETE_ACCOUNT_ALERT_TITLE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SECURITY_DELETE_ACCOUNT_ALERT_TITLE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SECURITY_DELETE_ACCOUNT_ALERT_DESCRIPTION_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SECURITY_DELETE_ACCOUNT_ALERT_DESCRIPTION_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SECURITY_DELETE_ACCOUNT_ALERT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SECURITY_DELETE_ACCOUNT_ALERT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ABOUT_TITLE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ABOUT_TITLE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ACCOUNT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ACCOUNT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ACCOUNT_TITLE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ACCOUNT_TITLE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_AGREEMENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_AGREEMENT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_CHANGE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_CHANGE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_CONFIRM {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_CONFIRM", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_CORRESPONDENCE_ADDRESS {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_CORRESPONDENCE_ADDRESS", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_DATA_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_DATA_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_BUILDING_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_BUILDING_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_CITY {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_CITY", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_LOCAL_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_LOCAL_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_STREET {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_STREET", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_ZIP_CODE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_ADDRESS_ZIP_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CHECK_BOX_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CHECK_BOX_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_EMAIL {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_EMAIL", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_METTING_GUIDE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_METTING_GUIDE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_METTING_GUIDE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_METTING_GUIDE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_SALON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_SALON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_SALON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_SALON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TALK_WITH_GUIDE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TALK_WITH_GUIDE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TALK_WITH_GUIDE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TALK_WITH_GUIDE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_WEBSITE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_WEBSITE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_WEBSITE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_WEBSITE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_PHONE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_PHONE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_CORRESPONDENCE_ADDRESS {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_CORRESPONDENCE_ADDRESS", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_MAIN_ADDRESS {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_MAIN_ADDRESS", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_MAIN_ADDRESS_NAME {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_MAIN_ADDRESS_NAME", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_MAIN_ADDRESS_SURNAME {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_MAIN_ADDRESS_SURNAME", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_TAB_ADDRESS {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_TAB_ADDRESS", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_EDIT_TAB_CONTACT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_EDIT_TAB_CONTACT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_ID {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_ID", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_ID_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_ID_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_INSTALATION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_INSTALATION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_INTERNAL_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_INTERNAL_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_LASTNAME_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_LASTNAME_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_LOCALITY_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_LOCALITY_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_MAIN_ID_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_MAIN_ID_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_METHOD_OF_CONTACT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_METHOD_OF_CONTACT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_NAME_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_NAME_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_NUMBER_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_NUMBER_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_OTHER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_OTHER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_OTHER_ID_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_OTHER_ID_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_POSTCODE_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_POSTCODE_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_STREET_NO_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_STREET_NO_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ADDRESSES_STREET_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ADDRESSES_STREET_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_ADVERTISE_ID {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_ADVERTISE_ID", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_ADVERTISE_ID_DESC {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_ADVERTISE_ID_DESC", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_LANGUAGE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_LANGUAGE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_NOTIFICATIONS", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_NOTIFICATIONS_DESC {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_NOTIFICATIONS_DESC", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_PIN {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_PIN", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_SAFEGUARD {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_SAFEGUARD", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_SAFEGUARD_DESC {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_SAFEGUARD_DESC", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_STATISTICS {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_STATISTICS", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_STATISTICS_DESC {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_STATISTICS_DESC", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_VERSION {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_VERSION", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_ASSENTS_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_ASSENTS_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_CONTACT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_CONTACT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_CONTACT_DETAILS_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_CONTACT_DETAILS_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_CONTRACTS_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_CONTRACTS_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_EMAIL_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_EMAIL_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_LOGOUT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_LOGOUT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_NUMBER_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_NUMBER_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PAYMENTS_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PAYMENTS_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_SESSIONS_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_SESSIONS_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PAYMENT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PAYMENT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PIN_CHANGE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PIN_CHANGE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PIN_CHANGE_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PIN_CHANGE_SUCCESS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PIN_REMOVE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PIN_REMOVE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PIN_REMOVE_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PIN_REMOVE_SUCCESS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PIN_SET {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PIN_SET", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PIN_SET_SUCCESS_DESC {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PIN_SET_SUCCESS_DESC", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PIN_SET_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PIN_SET_SUCCESS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_PIN_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_PIN_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_REGULATIONS_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_REGULATIONS_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_SAVE_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_SAVE_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_SECURITY_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_SECURITY_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SHOP_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SHOP_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_AUTHORIZATION_CHANGE_STATUS_SUCCESS_DISABLED {
            get {
                return ResourceManager.GetString("PAGE_SMS_AUTHORIZATION_CHANGE_STATUS_SUCCESS_DISABLED", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_AUTHORIZATION_CHANGE_STATUS_SUCCESS_ENABLED {
            get {
                return ResourceManager.GetString("PAGE_SMS_AUTHORIZATION_CHANGE_STATUS_SUCCESS_ENABLED", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_AUTHORIZATION_EDIT_PHONE_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_SMS_AUTHORIZATION_EDIT_PHONE_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_AUTHORIZATION_PHONE_NUMBER_TO_AUTHORIZATION {
            get {
                return ResourceManager.GetString("PAGE_SMS_AUTHORIZATION_PHONE_NUMBER_TO_AUTHORIZATION", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_AUTHORIZATION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SMS_AUTHORIZATION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_AUTHORIZATION_TURN_OFF_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_SMS_AUTHORIZATION_TURN_OFF_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_AUTHORIZATION_TURN_OFF_STATUS {
            get {
                return ResourceManager.GetString("PAGE_SMS_AUTHORIZATION_TURN_OFF_STATUS", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_AUTHORIZATION_TURN_ON_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_SMS_AUTHORIZATION_TURN_ON_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_AUTHORIZATION_TURN_ON_STATUS {
            get {
                return ResourceManager.GetString("PAGE_SMS_AUTHORIZATION_TURN_ON_STATUS", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_ERROR_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_ERROR_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_ERROR_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_ERROR_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_VERIFICATION_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_VERIFICATION_ALERT_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_VERIFICATION_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_VERIFICATION_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_VERIFICATION_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_VERIFICATION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE_LAST {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE_LAST", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_VERIFICATION_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_VERIFICATION_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_VERIFICATION_SEND_SMS_AGAIN {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_VERIFICATION_SEND_SMS_AGAIN", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_LOGIN_VERIFICATION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SMS_LOGIN_VERIFICATION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SMS_VERIFICATION_CAN_NOT_READ_SMS {
            get {
                return ResourceManager.GetString("PAGE_SMS_VERIFICATION_CAN_NOT_READ_SMS", resourceCulture);
            }
        }
        
        public static string PAGE_SUPPORT_CHOOSE_NUMBER_OTHER_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_SUPPORT_CHOOSE_NUMBER_OTHER_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_SUPPORT_CHOOSE_NUMBER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SUPPORT_CHOOSE_NUMBER_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_BONUS_5GB {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_BONUS_5GB", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_CONGRATULATION {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_CONGRATULATION", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_CONGRATULATION_DSCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_CONGRATULATION_DSCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_DESCRIPTION_ALL {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_DESCRIPTION_ALL", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_DESCRIPTION_CYROVIK {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_DESCRIPTION_CYROVIK", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_ITEM {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_ITEM", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_ITEM_ALL {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_ITEM_ALL", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_ITEM_CYROVIK {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_ITEM_CYROVIK", resourceCulture);
            }
        }
        
        public static string PAGE_TRANSFERPIGGY_TRANSFER_NO_FOUNDS {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_NO_FOUNDS", resourceCulture);
            }
        }
    }
}
