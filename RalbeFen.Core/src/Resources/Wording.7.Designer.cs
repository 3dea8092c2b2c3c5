namespace RalbeFen.Core.Resources {
    public partial class Wording {
        
        public static string PAGE_VAS_PACKAGE_MODIFY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_MODIFY_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_PACKAGE_PLURAL_PACKAGES {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_PLURAL_PACKAGES", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_PACKAGE_SINGLE_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_SINGLE_PACKAGE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_PACKAGE_SINGLE_V2_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_SINGLE_V2_PACKAGE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_PACKAGE_SIZE_INFO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_SIZE_INFO_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_WELCOME_ACCOUNT_PRESENTATION_ALERT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_WELCOME_ACCOUNT_PRESENTATION_ALERT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_WELCOME_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_WELCOME_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_WELCOME_HEAD {
            get {
                return ResourceManager.GetString("PAGE_WELCOME_HEAD", resourceCulture);
            }
        }
        
        public static string PAGE_WELCOME_HEAD_B2B {
            get {
                return ResourceManager.GetString("PAGE_WELCOME_HEAD_B2B", resourceCulture);
            }
        }
        
        public static string PAGE_WELCOME_TEXT {
            get {
                return ResourceManager.GetString("PAGE_WELCOME_TEXT", resourceCulture);
            }
        }
        
        public static string PASSWORD_VALIDATION_MIN_1_DIGIT {
            get {
                return ResourceManager.GetString("PASSWORD_VALIDATION_MIN_1_DIGIT", resourceCulture);
            }
        }
        
        public static string PASSWORD_VALIDATION_MIN_1_LOWERCASE {
            get {
                return ResourceManager.GetString("PASSWORD_VALIDATION_MIN_1_LOWERCASE", resourceCulture);
            }
        }
        
        public static string PASSWORD_VALIDATION_MIN_1_SPECIAL {
            get {
                return ResourceManager.GetString("PASSWORD_VALIDATION_MIN_1_SPECIAL", resourceCulture);
            }
        }
        
        public static string PASSWORD_VALIDATION_MIN_1_SPECIAL_OR_DIGIT {
            get {
                return ResourceManager.GetString("PASSWORD_VALIDATION_MIN_1_SPECIAL_OR_DIGIT", resourceCulture);
            }
        }
        
        public static string PASSWORD_VALIDATION_MIN_1_UPPERCASE {
            get {
                return ResourceManager.GetString("PASSWORD_VALIDATION_MIN_1_UPPERCASE", resourceCulture);
            }
        }
        
        public static string PASSWORD_VALIDATION_MIN_5_DISTINCT_CHARACTERS {
            get {
                return ResourceManager.GetString("PASSWORD_VALIDATION_MIN_5_DISTINCT_CHARACTERS", resourceCulture);
            }
        }
        
        public static string PASSWORD_VALIDATION_MIN_6_LOWERCASE_CHARACTERS {
            get {
                return ResourceManager.GetString("PASSWORD_VALIDATION_MIN_6_LOWERCASE_CHARACTERS", resourceCulture);
            }
        }
        
        public static string PASSWORD_VALIDATION_MIN_8_CHARACTERS {
            get {
                return ResourceManager.GetString("PASSWORD_VALIDATION_MIN_8_CHARACTERS", resourceCulture);
            }
        }
        
        public static string PCS {
            get {
                return ResourceManager.GetString("PCS", resourceCulture);
            }
        }
        
        public static string PERSONAL_ID {
            get {
                return ResourceManager.GetString("PERSONAL_ID", resourceCulture);
            }
        }
        
        public static string PLATFORM_OPEN_EMAIL_NO_APP_TOAST {
            get {
                return ResourceManager.GetString("PLATFORM_OPEN_EMAIL_NO_APP_TOAST", resourceCulture);
            }
        }
        
        public static string PRICE {
            get {
                return ResourceManager.GetString("PRICE", resourceCulture);
            }
        }
        
        public static string PUSH_SURVEY_BODY {
            get {
                return ResourceManager.GetString("PUSH_SURVEY_BODY", resourceCulture);
            }
        }
        
        public static string PUSH_SURVEY_TITLE {
            get {
                return ResourceManager.GetString("PUSH_SURVEY_TITLE", resourceCulture);
            }
        }
        
        public static string REFRESH {
            get {
                return ResourceManager.GetString("REFRESH", resourceCulture);
            }
        }
        
        public static string REGISTRATION {
            get {
                return ResourceManager.GetString("REGISTRATION", resourceCulture);
            }
        }
        
        public static string REMAINING {
            get {
                return ResourceManager.GetString("REMAINING", resourceCulture);
            }
        }
        
        public static string REMOVE {
            get {
                return ResourceManager.GetString("REMOVE", resourceCulture);
            }
        }
        
        public static string RETURN {
            get {
                return ResourceManager.GetString("RETURN", resourceCulture);
            }
        }
        
        public static string SATURDAY {
            get {
                return ResourceManager.GetString("SATURDAY", resourceCulture);
            }
        }
        
        public static string SAVE {
            get {
                return ResourceManager.GetString("SAVE", resourceCulture);
            }
        }
        
        public static string SCAN_COUPON {
            get {
                return ResourceManager.GetString("SCAN_COUPON", resourceCulture);
            }
        }
        
        public static string SELECT {
            get {
                return ResourceManager.GetString("SELECT", resourceCulture);
            }
        }
        
        public static string SEPTEMBER {
            get {
                return ResourceManager.GetString("SEPTEMBER", resourceCulture);
            }
        }
        
        public static string SERVICE {
            get {
                return ResourceManager.GetString("SERVICE", resourceCulture);
            }
        }
        
        public static string SMS {
            get {
                return ResourceManager.GetString("SMS", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_FIX_VOICE {
            get {
                return ResourceManager.GetString("STRING_MAPPING_FIX_VOICE", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_INTERNATIONAL_PLAN {
            get {
                return ResourceManager.GetString("STRING_MAPPING_INTERNATIONAL_PLAN", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_MAIN_VOICE {
            get {
                return ResourceManager.GetString("STRING_MAPPING_MAIN_VOICE", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_MAIN_VOICE_INTERNATIONAL {
            get {
                return ResourceManager.GetString("STRING_MAPPING_MAIN_VOICE_INTERNATIONAL", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_MMS {
            get {
                return ResourceManager.GetString("STRING_MAPPING_MMS", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_MOBILE_VOICE {
            get {
                return ResourceManager.GetString("STRING_MAPPING_MOBILE_VOICE", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_SMS {
            get {
                return ResourceManager.GetString("STRING_MAPPING_SMS", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_SMS_MMS {
            get {
                return ResourceManager.GetString("STRING_MAPPING_SMS_MMS", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_TV {
            get {
                return ResourceManager.GetString("STRING_MAPPING_TV", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_VOICE {
            get {
                return ResourceManager.GetString("STRING_MAPPING_VOICE", resourceCulture);
            }
        }
        
        public static string STRING_MAPPING_VOIP {
            get {
                return ResourceManager.GetString("STRING_MAPPING_VOIP", resourceCulture);
            }
        }
        
        public static string SUCCESS_DEFAULT_MESSAGE {
            get {
                return ResourceManager.GetString("SUCCESS_DEFAULT_MESSAGE", resourceCulture);
            }
        }
        
        public static string SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("SUCCESS_TITLE", resourceCulture);
            }
        }
        
        public static string SUNDAY {
            get {
                return ResourceManager.GetString("SUNDAY", resourceCulture);
            }
        }
        
        public static string THREE_FEMININE {
            get {
                return ResourceManager.GetString("THREE_FEMININE", resourceCulture);
            }
        }
        
        public static string THURSDAY {
            get {
                return ResourceManager.GetString("THURSDAY", resourceCulture);
            }
        }
        
        public static string TODAY {
            get {
                return ResourceManager.GetString("TODAY", resourceCulture);
            }
        }
        
        public static string TRY_AGAIN {
            get {
                return ResourceManager.GetString("TRY_AGAIN", resourceCulture);
            }
        }
        
        public static string TUESDAY {
            get {
                return ResourceManager.GetString("TUESDAY", resourceCulture);
            }
        }
        
        public static string TWO_FEMININE {
            get {
                return ResourceManager.GetString("TWO_FEMININE", resourceCulture);
            }
        }
        
        public static string UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        public static string UNLIMITED {
            get {
                return ResourceManager.GetString("UNLIMITED", resourceCulture);
            }
        }
        
        public static string VALID {
            get {
                return ResourceManager.GetString("VALID", resourceCulture);
            }
        }
        
        public static string WEDNESDAY {
            get {
                return ResourceManager.GetString("WEDNESDAY", resourceCulture);
            }
        }
        
        public static string WEEK_VALID {
            get {
                return ResourceManager.GetString("WEEK_VALID", resourceCulture);
            }
        }
        
        public static string YES {
            get {
                return ResourceManager.GetString("YES", resourceCulture);
            }
        }
        
        public static string YESTERDAY {
            get {
                return ResourceManager.GetString("YESTERDAY", resourceCulture);
            }
        }
        
        public static string PAGE_MAINTENANCE_END_TITLE {
            get {
                return ResourceManager.GetString("PAGE_MAINTENANCE_END_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_MAINTENANCE_START {
            get {
                return ResourceManager.GetString("PAGE_MAINTENANCE_START", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_RECOMMENDED_DESCRIPTION_FORMAT {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_RECOMMENDED_DESCRIPTION_FORMAT", resourceCulture);
            }
        }
        
        public static string PAGE_DISCOVER_RECOMMENDED_SUBTITLE_FORMAT {
            get {
                return ResourceManager.GetString("PAGE_DISCOVER_RECOMMENDED_SUBTITLE_FORMAT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_THEME_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_THEME_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_THEME_USE_SYSTEM_THEME_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_THEME_USE_SYSTEM_THEME_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_THEME_USE_SYSTEM_THEME_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_THEME_USE_SYSTEM_THEME_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_THEME_DARK_MODE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_THEME_DARK_MODE_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_SETTINGS_APPSETTINGS_THEME_LIGHT_MODE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_SETTINGS_APPSETTINGS_THEME_LIGHT_MODE_TEXT", resourceCulture);
            }
        }
        
        public static string UNKNOWN_DEVICE {
            get {
                return ResourceManager.GetString("UNKNOWN_DEVICE", resourceCulture);
            }
        }
        
        public static string CURRENT_DEVICE {
            get {
                return ResourceManager.GetString("CURRENT_DEVICE", resourceCulture);
            }
        }
        
        public static string OTHER_DEVICE {
            get {
                return ResourceManager.GetString("OTHER_DEVICE", resourceCulture);
            }
        }
        
        public static string LOGGED_IN {
            get {
                return ResourceManager.GetString("LOGGED_IN", resourceCulture);
            }
        }
        
        public static string PAGE_SESSIONS_INFO {
            get {
                return ResourceManager.GetString("PAGE_SESSIONS_INFO", resourceCulture);
            }
        }
        
        public static string PAGE_DEACTIVATE_SESSIONS_INFO {
            get {
                return ResourceManager.GetString("PAGE_DEACTIVATE_SESSIONS_INFO", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_AVATAR_COUNTER_LABEL {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_AVATAR_COUNTER_LABEL", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_AVATAR_INITIALS_LABEL {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_AVATAR_INITIALS_LABEL", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_LOCK_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_LOCK_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_LOCK_PAY_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_VAS_LOCK_PAY_BUTTON", resourceCulture);
            }
        }
        
        public static string REGISTRATION_WORD {
            get {
                return ResourceManager.GetString("REGISTRATION_WORD", resourceCulture);
            }
        }
        
        public static string LOG_IN_WORD {
            get {
                return ResourceManager.GetString("LOG_IN_WORD", resourceCulture);
            }
        }
        
        public static string PAGE_CONSENTS_ERROR_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_CONSENTS_ERROR_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_DETAILS_EMAIL_VALIDATION_FAIL {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_EMAIL_VALIDATION_FAIL", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_DETAILS_EMAIL_ADDRESS_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_EMAIL_ADDRESS_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_DETAILS_SUCCESS_ALERT_WITH_EMAIL_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_SUCCESS_ALERT_WITH_EMAIL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_INTERNET {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_INTERNET", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_BLOCKADE {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_BLOCKADE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_SMS_MMS {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_SMS_MMS", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_SETTINGS {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_SETTINGS", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_INSURANCE {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_INSURANCE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_EXTRA_SERVICES {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_EXTRA_SERVICES", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_RECHARGE {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_RECHARGE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_EXPENSE_CONTROL {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_EXPENSE_CONTROL", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_EXTRA_SIM_AND_ESIM_CARDS {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_EXTRA_SIM_AND_ESIM_CARDS", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_ROAMING_AND_INTERNATIONAL_CALLS {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_ROAMING_AND_INTERNATIONAL_CALLS", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_FOR_ME {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_FOR_ME", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_NO_LIMITS {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_NO_LIMITS", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_CONNECTIONS {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_CONNECTIONS", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_ADDITIONAL_SERVICES {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_ADDITIONAL_SERVICES", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_CATEGORY_TITLE_TECHNICAL_SERVICES {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORY_TITLE_TECHNICAL_SERVICES", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_TIME_OF_TURN_OFF {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_TIME_OF_TURN_OFF", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_MONTHLY_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_MONTHLY_PRICE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_END_OF_AGREEMENT {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_END_OF_AGREEMENT", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_REGISTER_CODE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_REGISTER_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_COPY {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_COPY", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_ASSIGNED_TO_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_ASSIGNED_TO_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_WILL_BE_ASSIGNED_TO_NUMBER {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_WILL_BE_ASSIGNED_TO_NUMBER", resourceCulture);
            }
        }
        
        public static string PAGE_HBO_OTT_VAS_ACTIVATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_HBO_OTT_VAS_ACTIVATE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_HBO_OTT_VAS_ACTIVATE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_HBO_OTT_VAS_ACTIVATE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_ENTERTAINMENT_ITEM_DESCRIPTION_FOR {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_ENTERTAINMENT_ITEM_DESCRIPTION_FOR", resourceCulture);
            }
        }
        
        public static string PAGE_HBO_OTT_VAS_DEACTIVATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_HBO_OTT_VAS_DEACTIVATE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_HBO_OTT_VAS_DEACTIVATE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_HBO_OTT_VAS_DEACTIVATE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_HBO_OTT_VAS_ERROR_TITLE {
            get {
                return ResourceManager.GetString("PAGE_HBO_OTT_VAS_ERROR_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_HBO_OTT_VAS_ERROR_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_HBO_OTT_VAS_ERROR_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_VASES_ENTERTAINMENT {
            get {
                return ResourceManager.GetString("PAGE_VASES_ENTERTAINMENT", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_ACCOUNTS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_ACCOUNTS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_ACCOUNTS_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_ACCOUNTS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_PRODUCTS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_PRODUCTS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_CHANGE_ACCOUNT_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_CHANGE_ACCOUNT_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_CHANGE_ACCOUNT_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_CHANGE_ACCOUNT_ALERT_MESSAGE", resourceCulture);
            }
        }
        
        public static string MAINTENANCE_MODE_LIGHT_BLOCKED_MESSAGE {
            get {
                return ResourceManager.GetString("MAINTENANCE_MODE_LIGHT_BLOCKED_MESSAGE", resourceCulture);
            }
        }
        
        public static string MAINTENANCE_MODE_LIGHT_BLOCKED_TITLE {
            get {
                return ResourceManager.GetString("MAINTENANCE_MODE_LIGHT_BLOCKED_TITLE", resourceCulture);
            }
        }
        
        public static string IMEI_NR {
            get {
                return ResourceManager.GetString("IMEI_NR", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_SERVICES_INSTALLMENT_DEVICES {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_SERVICES_INSTALLMENT_DEVICES", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_CYCLIC_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_CYCLIC_PRICE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_DEPENDS_VERSION {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_DEPENDS_VERSION", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_DISPOSABLE_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_DISPOSABLE_PRICE", resourceCulture);
            }
        }
        
        public static string PAGE_VAS_INFO_DEPENDS_VERSION_FROM {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_DEPENDS_VERSION_FROM", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_ACCOUNT_ADMINISTRATIVELY_BLOCKED_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_ACCOUNT_ADMINISTRATIVELY_BLOCKED_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_LOGIN_ACCOUNT_ADMINISTRATIVELY_BLOCKED_ALERT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_LOGIN_ACCOUNT_ADMINISTRATIVELY_BLOCKED_ALERT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_GHOST_DEVICES_TAB_VALUE {
            get {
                return ResourceManager.GetString("PAGE_GHOST_DEVICES_TAB_VALUE", resourceCulture);
            }
        }
        
        public static string INSTALLMENT_SCHEDULE {
            get {
                return ResourceManager.GetString("INSTALLMENT_SCHEDULE", resourceCulture);
            }
        }
        
        public static string SERVICE_CURRENT_INSTALLMENT {
            get {
                return ResourceManager.GetString("SERVICE_CURRENT_INSTALLMENT", resourceCulture);
            }
        }
        
        public static string SERVICE_REPAID_INSTALLMENT {
            get {
                return ResourceManager.GetString("SERVICE_REPAID_INSTALLMENT", resourceCulture);
            }
        }
        
        public static string SERVICE_BROKEN_INSTALLMENT {
            get {
                return ResourceManager.GetString("SERVICE_BROKEN_INSTALLMENT", resourceCulture);
            }
        }
        
        public static string SERVICE_DELETED_INSTALLMENT {
            get {
                return ResourceManager.GetString("SERVICE_DELETED_INSTALLMENT", resourceCulture);
            }
        }
        
        public static string SERVICE_TRANSFERRED_INSTALLMENT {
            get {
                return ResourceManager.GetString("SERVICE_TRANSFERRED_INSTALLMENT", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_TITLE {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_PDF_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_PDF_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_DEVICES_COUNT_SINGULAR {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_DEVICES_COUNT_SINGULAR", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_DEVICES_COUNT_DUAL {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_DEVICES_COUNT_DUAL", resourceCulture);
            }
        }
        
        public static string PAGE_CHANGE_ACCOUNT_DEVICES_COUNT_PLURAL {
            get {
                return ResourceManager.GetString("PAGE_CHANGE_ACCOUNT_DEVICES_COUNT_PLURAL", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_INVOICE_NO {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_INVOICE_NO", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_REMAINING_AMOUNT {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_REMAINING_AMOUNT", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_TOTAL_AMOUNT {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_TOTAL_AMOUNT", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_BUY_DATE {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_BUY_DATE", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_NEXT {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_NEXT", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_PREVIOUS {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_PREVIOUS", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_INSTALLMENT {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_INSTALLMENT", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_AMOUNT_INSTALLMENT {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_AMOUNT_INSTALLMENT", resourceCulture);
            }
        }
        
        public static string PAGE_INSTALLMENT_PLAN_DEVICES_LIST {
            get {
                return ResourceManager.GetString("PAGE_INSTALLMENT_PLAN_DEVICES_LIST", resourceCulture);
            }
        }
    }
}
