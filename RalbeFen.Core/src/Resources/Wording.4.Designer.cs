namespace RalbeFen.Core.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Wording {

        public static string PAGE_PREPAID_NUMBER_DETAIL_POCKET_SMS_UE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_POCKET_SMS_UE", resourceCulture);
            }
        }

        public static string PAGE_PREPAID_NUMBER_DETAIL_POCKET_VOICE_UE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_POCKET_VOICE_UE", resourceCulture);
            }
        }

        public static string PAGE_PREPAID_PAYMENTS_AMOUNT_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_PAYMENTS_AMOUNT_INFO_TEXT", resourceCulture);
            }
        }

        public static string PAGE_PREPAID_PAYMENTS_NOTIFICATION_EMAIL {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_PAYMENTS_NOTIFICATION_EMAIL", resourceCulture);
            }
        }

        public static string PAGE_PREPAID_PAYMENTS_NUMBER_TEXT {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_PAYMENTS_NUMBER_TEXT", resourceCulture);
            }
        }

        public static string PAGE_PREPAID_RECHARGE_PAYMENTS_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_RECHARGE_PAYMENTS_BUTTON", resourceCulture);
            }
        }

        public static string PAGE_PRODUCT_DETIAL_LOYALTY_END {
            get {
                return ResourceManager.GetString("PAGE_PRODUCT_DETIAL_LOYALTY_END", resourceCulture);
            }
        }

        public static string PAGE_PUK_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_PUK_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_PUK_SECOND_TEXT {
            get {
                return ResourceManager.GetString("PAGE_PUK_SECOND_TEXT", resourceCulture);
            }
        }

        public static string PAGE_PUK_TEXT {
            get {
                return ResourceManager.GetString("PAGE_PUK_TEXT", resourceCulture);
            }
        }

        public static string PAGE_PUK_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PUK_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_CONTACT_LOG_IN {
            get {
                return ResourceManager.GetString("PAGE_QUICK_CONTACT_LOG_IN", resourceCulture);
            }
        }

        public static string PAGE_QUICK_CONTACT_REGISTER_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_CONTACT_REGISTER_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_CONTACT_REGISTER_TEXT_BOLDED {
            get {
                return ResourceManager.GetString("PAGE_QUICK_CONTACT_REGISTER_TEXT_BOLDED", resourceCulture);
            }
        }

        public static string PAGE_QUICK_CONTACT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_CONTACT_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_CONTACT_TEXT_BOLDED {
            get {
                return ResourceManager.GetString("PAGE_QUICK_CONTACT_TEXT_BOLDED", resourceCulture);
            }
        }

        public static string PAGE_QUICK_CONTRACTS_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_CONTRACTS_ALERT_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_CONTRACTS_ALERT_REGISTER_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_CONTRACTS_ALERT_REGISTER_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_CONTRACTS_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_CONTRACTS_ALERT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_CLOSE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_CLOSE_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_EMPTY_STATE_INTERNET_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_EMPTY_STATE_INTERNET_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_EMPTY_STATE_INTERNET_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_EMPTY_STATE_INTERNET_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_EMPTY_STATE_INTERNET_WITHOUT_ACCOUNT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_EMPTY_STATE_INTERNET_WITHOUT_ACCOUNT_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_EMPTY_STATE_MINUTES_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_EMPTY_STATE_MINUTES_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_EMPTY_STATE_MINUTES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_EMPTY_STATE_MINUTES_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_EMPTY_STATE_MINUTES_WITHOUT_ACCOUNT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_EMPTY_STATE_MINUTES_WITHOUT_ACCOUNT_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_EMPTY_STATE_SMS_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_EMPTY_STATE_SMS_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_EMPTY_STATE_SMS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_EMPTY_STATE_SMS_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_EMPTY_STATE_SMS_WITHOUT_ACCOUNT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_EMPTY_STATE_SMS_WITHOUT_ACCOUNT_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_FULL_LOGIN_FIRST_PART {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_FULL_LOGIN_FIRST_PART", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_FULL_LOGIN_SECOND_PART {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_FULL_LOGIN_SECOND_PART", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_LOG_IN_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_LOG_IN_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_REGISTER_TO_FULL_LOGIN_FIRST_PART {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_REGISTER_TO_FULL_LOGIN_FIRST_PART", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DASHBOARD_REGISTER_TO_FULL_LOGIN_SECOND_PART {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DASHBOARD_REGISTER_TO_FULL_LOGIN_SECOND_PART", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DISCOVER_REGISTER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DISCOVER_REGISTER_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_DISCOVER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_DISCOVER_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_EMPTY_STATE_LOG_IN {
            get {
                return ResourceManager.GetString("PAGE_QUICK_EMPTY_STATE_LOG_IN", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_ALERT_REGISTRATION_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_ALERT_REGISTRATION_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_DESCRIPTION_WITH_DETAILS {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_DESCRIPTION_WITH_DETAILS", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_HI_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_HI_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_FIRST_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_FIRST_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_SECOND_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_SECOND_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_PIGGY_ALERT_FIRST_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_PIGGY_ALERT_FIRST_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_PIGGY_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_PIGGY_ALERT_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_PIGGY_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_PIGGY_ALERT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_SETTINGS_LEAVE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_SETTINGS_LEAVE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_SETTINGS_LOG_IN_FOR_MORE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_SETTINGS_LOG_IN_FOR_MORE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_SETTINGS_REGISTER_FOR_MORE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_SETTINGS_REGISTER_FOR_MORE", resourceCulture);
            }
        }

        public static string PAGE_RECHARCHES_CHANGE_PAYMENT_METHOD_HEADER {
            get {
                return ResourceManager.GetString("PAGE_RECHARCHES_CHANGE_PAYMENT_METHOD_HEADER", resourceCulture);
            }
        }

        public static string PAGE_RECHARCHES_PAYMENTS_PAYMENT_METHOD {
            get {
                return ResourceManager.GetString("PAGE_RECHARCHES_PAYMENTS_PAYMENT_METHOD", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_AMOUNT {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_AMOUNT", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_CHANGE_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_CHANGE_BUTTON", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_CHOOSE_AMOUNT {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_CHOOSE_AMOUNT", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_E_MAIL {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_E_MAIL", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_HISTORY_INFO {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_HISTORY_INFO", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_METHOD_CHANGE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_METHOD_CHANGE_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_METHOD_PIGGY {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_METHOD_PIGGY", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_METHOD_TRANSFER {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_METHOD_TRANSFER", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_MY_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_MY_NUMBER", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_NUMBERS_SAVED_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_NUMBERS_SAVED_BUTTON_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_NUMBERS_SAVED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_NUMBERS_SAVED_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_NUMBER_ADD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_NUMBER_ADD_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_ADD_NUMBER_TEXT {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_ADD_NUMBER_TEXT", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_NUMBER_ADD_ERROR_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_NUMBER_ADD_ERROR_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_NUMBER_BUTTON_FROM_CONTACTS_TEXT {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_NUMBER_BUTTON_FROM_CONTACTS_TEXT", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_NUMBER_LABEL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_NUMBER_LABEL_TEXT", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_NUMBER_CHOOSE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_NUMBER_CHOOSE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_OTHER_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_OTHER_NUMBER", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_EMPTY_NUMBER_TEXT {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_EMPTY_NUMBER_TEXT", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_FAVOURITE_NUMBERS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_FAVOURITE_NUMBERS_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_PAYMENT_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_PAYMENT_BUTTON", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_PAYMENT_METHOD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_PAYMENT_METHOD_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_PHONE_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_PHONE_NUMBER", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_RECHARGE_HISTORY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_RECHARGE_HISTORY_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_RECHARGE_NUMBER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_RECHARGE_NUMBER_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_RECHARGE_NUMBER_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_RECHARGE_NUMBER_INFO_TEXT", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_SUCCESS_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_SUCCESS_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_SUCCESS_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_TITLE", resourceCulture);
            }
        }

        public static string PAGE_RECHARGES_WHICH_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_RECHARGES_WHICH_NUMBER", resourceCulture);
            }
        }

        public static string PAGE_RECHARGE_NUMBER_CHANGE_NO_NUMBERS {
            get {
                return ResourceManager.GetString("PAGE_RECHARGE_NUMBER_CHANGE_NO_NUMBERS", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_CHANGE_EMAIL_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_CHANGE_EMAIL_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_CONSULTANT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_CONSULTANT_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_BUT_CAN_CHANGE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_BUT_CAN_CHANGE_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_BUT_CAN_CHANGE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_BUT_CAN_CHANGE_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_EXTERNAL_PASSWORD_VALIDATION_FAIL_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_EXTERNAL_PASSWORD_VALIDATION_FAIL_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_EXTERNAL_PASSWORD_VALIDATION_FAIL_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_EXTERNAL_PASSWORD_VALIDATION_FAIL_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_FAILED_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_FAILED_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_ALERT_FAILED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_ALERT_FAILED_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_PASSWORD_STEP_NAME_OF_STEP {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_PASSWORD_STEP_NAME_OF_STEP", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_PASSWORD_STEP_PASSWORD_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_PASSWORD_STEP_PASSWORD_PLACEHOLDER", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_PASSWORD_STEP_PROCESS_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_PASSWORD_STEP_PROCESS_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_PASSWORD_STEP_REPEAT_PASSWORD_FAIL {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_PASSWORD_STEP_REPEAT_PASSWORD_FAIL", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_PASSWORD_STEP_REPEAT_PASSWORD_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_PASSWORD_STEP_REPEAT_PASSWORD_PLACEHOLDER", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_PASSWORD_STEP_SUBTITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_PASSWORD_STEP_SUBTITLE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_PASSWORD_STEP_VALIDATION_RULES_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_PASSWORD_STEP_VALIDATION_RULES_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_STEP_ONE_HINT {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_STEP_ONE_HINT", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_STEP_ONE_REGULATIONS_ACCEPT {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_STEP_ONE_REGULATIONS_ACCEPT", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_STEP_ONE_REGULATIONS_ACCEPT_CLICKABLE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_STEP_ONE_REGULATIONS_ACCEPT_CLICKABLE_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_STEP_ONE_SUBTEXT {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_STEP_ONE_SUBTEXT", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_STEP_ONE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_STEP_ONE_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_STEP_ONE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_STEP_ONE_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_BUTTON_TEXT_EMAIL {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_BUTTON_TEXT_EMAIL", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_BUTTON_TEXT_LOGIN {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_BUTTON_TEXT_LOGIN", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TEXT_LOGIN {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TEXT_LOGIN", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TEXT_VERIFICATION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TEXT_VERIFICATION", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TITLE_LOGIN {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TITLE_LOGIN", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TITLE_VERIFICATION {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TITLE_VERIFICATION", resourceCulture);
            }
        }

        public static string PAGE_REGISTRATION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGISTRATION_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REGULATIONS_APPREGULATIONLABEL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REGULATIONS_APPREGULATIONLABEL_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REGULATIONS_EXTERNAL_LIBLABEL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REGULATIONS_EXTERNAL_LIBLABEL_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REGULATIONS_PRIVACYPOLICYLABEL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REGULATIONS_PRIVACYPOLICYLABEL_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REGULATIONS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REGULATIONS_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REMINDPASSWORD_API_ERROR {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_API_ERROR", resourceCulture);
            }
        }

        public static string PAGE_REMINDPASSWORD_BUTTON_CANCEL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_BUTTON_CANCEL_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REMINDPASSWORD_BUTTON_SEND_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_BUTTON_SEND_TEXT", resourceCulture);
            }
        }

        public static string PAGE_REMINDPASSWORD_ERROR {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_ERROR", resourceCulture);
            }
        }

        public static string PAGE_REMINDPASSWORD_ERROR_INVALID_EMAIL {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_ERROR_INVALID_EMAIL", resourceCulture);
            }
        }

        public static string PAGE_REMINDPASSWORD_ERROR_RESET_BY_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_ERROR_RESET_BY_NUMBER", resourceCulture);
            }
        }

        public static string PAGE_REMINDPASSWORD_RESETPASSWORDBUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_RESETPASSWORDBUTTON_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REMINDPASSWORD_SUCCES_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_REMINDPASSWORD_SUCCES_BUTTON_TEXT", resourceCulture);
            }
        }
    }
}
