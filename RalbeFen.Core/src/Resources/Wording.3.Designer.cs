namespace RalbeFen.Core.Resources {
    public partial class Wording {
        
        public static string PAGE_FERB_EXCHANGE_AVALIABLE_HINT_CONVERTER {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_AVALIABLE_HINT_CONVERTER", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_DAYS_TO_END_OF_TARIFF {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_DAYS_TO_END_OF_TARIFF", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_HINT {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_HINT", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_MAIN_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_MAIN_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_SUB_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_SUB_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FERB_EXCHANGE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FERB_EXCHANGE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ONE_CONTENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ONE_CONTENT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ONE_HAVE_ACCOUNT_CONTENT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ONE_HAVE_ACCOUNT_CONTENT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ONE_HAVE_ACCOUNT_CONTENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ONE_HAVE_ACCOUNT_CONTENT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ONE_QUICK_LOGIN_CONTENT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ONE_QUICK_LOGIN_CONTENT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ONE_QUICK_LOGIN_CONTENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ONE_QUICK_LOGIN_CONTENT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ONE_REGISTRATION_CONTENT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ONE_REGISTRATION_CONTENT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ONE_REGISTRATION_CONTENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ONE_REGISTRATION_CONTENT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ZERO_OWNER_SECTION_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ZERO_OWNER_SECTION_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ZERO_OWNER_SECTION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ZERO_OWNER_SECTION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ZERO_SUBTITLE {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ZERO_SUBTITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ZERO_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ZERO_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ZERO_USER_SECTION_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ZERO_USER_SECTION_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_STEP_ZERO_USER_SECTION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_STEP_ZERO_USER_SECTION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_WELCOME_SCREEN_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_WELCOME_SCREEN_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_WELCOME_SCREEN_TEXT {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_WELCOME_SCREEN_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_FIRST_LAUNCH_WELCOME_SCREEN_TITLE {
            get {
                return ResourceManager.GetString("PAGE_FIRST_LAUNCH_WELCOME_SCREEN_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_GHOST_BIG_INTERNET_MOBILE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_GHOST_BIG_INTERNET_MOBILE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_GHOST_BIG_INTERNET_MOBILE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_GHOST_BIG_INTERNET_MOBILE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_GHOST_DETAIL_NEW_SUB_TITLE {
            get {
                return ResourceManager.GetString("PAGE_GHOST_DETAIL_NEW_SUB_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_GHOST_DETAIL_NEW_SUB_VALUE {
            get {
                return ResourceManager.GetString("PAGE_GHOST_DETAIL_NEW_SUB_VALUE", resourceCulture);
            }
        }
        
        public static string PAGE_GHOST_SMS_TAB_VALUE {
            get {
                return ResourceManager.GetString("PAGE_GHOST_SMS_TAB_VALUE", resourceCulture);
            }
        }
        
        public static string PAGE_GHOST_INTERNET_MOBILE_TAB_VALUE {
            get {
                return ResourceManager.GetString("PAGE_GHOST_INTERNET_MOBILE_TAB_VALUE", resourceCulture);
            }
        }
        
        public static string PAGE_GHOST_MINUTES_TAB_VALUE {
            get {
                return ResourceManager.GetString("PAGE_GHOST_MINUTES_TAB_VALUE", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_ADMIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_ADMIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_ADMIM_TEXT {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_ADMIM_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_CONSENT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_CONSENT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_CONSENT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_CONSENT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_ELSE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_ELSE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_ELSE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_ELSE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_FLEX_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_FLEX_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_FLEX_TEXT {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_FLEX_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_PROCESSED_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_PROCESSED_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_PROCESSED_TEXT {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_PROCESSED_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_RIGHT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_RIGHT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_RIGHT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_RIGHT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_VALID_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_VALID_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_VALID_TEXT {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_VALID_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_WITHDRAW_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_WITHDRAW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_INFO_CONSENTS_WITHDRAW_TEXT {
            get {
                return ResourceManager.GetString("PAGE_INFO_CONSENTS_WITHDRAW_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_CARD_DUEDATE {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_CARD_DUEDATE", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_CARD_MANY_INVOICES_SUBTITLE_PART_A {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_CARD_MANY_INVOICES_SUBTITLE_PART_A", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_CARD_MANY_INVOICES_SUBTITLE_PART_B {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_CARD_MANY_INVOICES_SUBTITLE_PART_B", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_CARD_MANY_INVOICES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_CARD_MANY_INVOICES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_CARD_PAYINVOICE {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_CARD_PAYINVOICE", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_SUBTITLE_PART_A {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_SUBTITLE_PART_A", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_SUBTITLE_PART_B {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_SUBTITLE_PART_B", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_CARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_CARD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_NEUTRAL_TITLE {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_NEUTRAL_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_PROCESSING_PAYMENT {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_PROCESSING_PAYMENT", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_NOINVOICES_DAYSTONEXT {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_NOINVOICES_DAYSTONEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICEINFO_NOINVOICES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_INVOICEINFO_NOINVOICES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICES_OVERPAYMENT {
            get {
                return ResourceManager.GetString("PAGE_INVOICES_OVERPAYMENT", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICES_OVERPAYMENT_DESCRIPTION_BOLD_PART {
            get {
                return ResourceManager.GetString("PAGE_INVOICES_OVERPAYMENT_DESCRIPTION_BOLD_PART", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICES_OVERPAYMENT_DESCRIPTION_LONG {
            get {
                return ResourceManager.GetString("PAGE_INVOICES_OVERPAYMENT_DESCRIPTION_LONG", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICES_OVERPAYMENT_DESCRIPTION_SHORT {
            get {
                return ResourceManager.GetString("PAGE_INVOICES_OVERPAYMENT_DESCRIPTION_SHORT", resourceCulture);
            }
        }
        
        public static string PAGE_INVOICES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_INVOICES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_LANGUAGE_SETTINGS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_LANGUAGE_SETTINGS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_LOCK_FINGER_INACCURATE_SCAN {
            get {
                return ResourceManager.GetString("PAGE_LOCK_FINGER_INACCURATE_SCAN", resourceCulture);
            }
        }
        
        public static string PAGE_LOCK_USE_PIN {
            get {
                return ResourceManager.GetString("PAGE_LOCK_USE_PIN", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_ACCOUNTVALIDATION_ERROR {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_ACCOUNTVALIDATION_ERROR", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_EMAILALERT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_EMAILALERT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_EMAILALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_EMAILALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_EMAILINPUT_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_EMAILINPUT_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_EMAILVALIDATION_ERROR {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_EMAILVALIDATION_ERROR", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_EMAILVALIDATION_ERROR_IS_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_EMAILVALIDATION_ERROR_IS_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_FAQ_LINK_TEXT {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_FAQ_LINK_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_FAQ_TITLE {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_FAQ_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_LOGINBUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_LOGINBUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_ORLABEL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_ORLABEL_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_PASSWORDINPUT_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_PASSWORDINPUT_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_QUICKPREVIEWBUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_QUICKPREVIEWBUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_REGULATIONLABEL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_REGULATIONLABEL_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_REGULATIONLABEL_TEXT2 {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_REGULATIONLABEL_TEXT2", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_REMINDPASSWORDLABEL_TEXT {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_REMINDPASSWORDLABEL_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_SIGNUP {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_SIGNUP", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_TITLE {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_USER_EXISTS {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_USER_EXISTS", resourceCulture);
            }
        }
        
        public static string PAGE_LOGOUT_LOGOUT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_LOGOUT_LOGOUT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_LOGOUT_QUESTION {
            get {
                return ResourceManager.GetString("PAGE_LOGOUT_QUESTION", resourceCulture);
            }
        }
        
        public static string PAGE_MAINTENANCE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MAINTENANCE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_MESSAGES_EMPTY_STATE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_MESSAGES_EMPTY_STATE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_MESSAGES_EMPTY_STATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MESSAGES_EMPTY_STATE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_MESSAGES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MESSAGES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_MOBILE_PHONE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_MOBILE_PHONE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_MORE_CALL_HISTORY_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_MORE_CALL_HISTORY_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_MORE_PAYMENT_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_MORE_PAYMENT_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_MORE_RECHARGE_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_MORE_RECHARGE_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_MORE_SERVICES_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_MORE_SERVICES_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_MORE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MORE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_CHANGE_PASSWORD_ERROR_REPEATED_FAILED {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_CHANGE_PASSWORD_ERROR_REPEATED_FAILED", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_CHANGE_PASSWORD_NEW {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_CHANGE_PASSWORD_NEW", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_CHANGE_PASSWORD_REPEAT {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_CHANGE_PASSWORD_REPEAT", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_CHANGE_PASSWORD_REQUIREMENTS {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_CHANGE_PASSWORD_REQUIREMENTS", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_CHANGE_PASSWORD_SAVE_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_CHANGE_PASSWORD_SAVE_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_CHANGE_PASSWORD_SUCCESS {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_CHANGE_PASSWORD_SUCCESS", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_CHANGE_PASSWORD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_CHANGE_PASSWORD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_PASSWORD_CHANGE_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_PASSWORD_CHANGE_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_PASSWORD_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_PASSWORD_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_PASSWORD_PASSWORD {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_PASSWORD_PASSWORD", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_PASSWORD_PASSWORD_MASK {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_PASSWORD_PASSWORD_MASK", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_PASSWORD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_PASSWORD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NEOSTRADA_PASSWORD_USER_NAME {
            get {
                return ResourceManager.GetString("PAGE_NEOSTRADA_PASSWORD_USER_NAME", resourceCulture);
            }
        }
        
        public static string PAGE_NOTIFICATIONS_DETAIL_ACTION_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_NOTIFICATIONS_DETAIL_ACTION_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_NOTIFICATIONS_DETAIL_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NOTIFICATIONS_DETAIL_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NO_INTERNET_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_NO_INTERNET_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_NO_INTERNET_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NO_INTERNET_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_ADD_INTERNET_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_ADD_INTERNET_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_BLOCKED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_BLOCKED_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_COST_LABEL {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_COST_LABEL", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_EXPIRED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_EXPIRED_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_EXTEND_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_EXTEND_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_EXTEND_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_EXTEND_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_FREEZE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_FREEZE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_FREEZE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_FREEZE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP1 {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP1", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP2 {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_LOCK_VALUE_STEP2", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_OVERDUE_LABEL {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_OVERDUE_LABEL", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_SUSPENDED_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_SUSPENDED_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_SUSPENDED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_SUSPENDED_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_UNLOCK_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_UNLOCK_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_NUMBER_DETAIL_VALUE_RECHARGE {
            get {
                return ResourceManager.GetString("PAGE_NUMBER_DETAIL_VALUE_RECHARGE", resourceCulture);
            }
        }
        
        public static string PAGE_OFFER_CALL_ME_BACK_ANOTHER_NUMBER_CONSENT {
            get {
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_ANOTHER_NUMBER_CONSENT", resourceCulture);
            }
        }
        
        public static string PAGE_OFFER_CALL_ME_BACK_ANOTHER_NUMBER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_ANOTHER_NUMBER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_OFFER_CALL_ME_BACK_ANOTHER_NUMBER_HINT {
            get {
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_ANOTHER_NUMBER_HINT", resourceCulture);
            }
        }
        
        public static string PAGE_OFFER_CALL_ME_BACK_ANOTHER_NUMBER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_ANOTHER_NUMBER_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_OFFER_CALL_ME_BACK_CHOOSE_NUMBER_ANOTHER_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_CHOOSE_NUMBER_ANOTHER_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_OFFER_CALL_ME_BACK_CHOOSE_NUMBER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_CHOOSE_NUMBER_DESCRIPTION", resourceCulture);
            }
        }
    }
}
