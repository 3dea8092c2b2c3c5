namespace RalbeFen.Core.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Wording {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Wording() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RalbeFen.Core.Resources.Wording", typeof(Wording).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ACTIVE_DUAL {
            get {
                return ResourceManager.GetString("ACTIVE_DUAL", resourceCulture);
            }
        }
        
        public static string ACTIVE_PLURAL {
            get {
                return ResourceManager.GetString("ACTIVE_PLURAL", resourceCulture);
            }
        }
        
        public static string ACTIVE_SINGLE {
            get {
                return ResourceManager.GetString("ACTIVE_SINGLE", resourceCulture);
            }
        }
        
        public static string AGREE {
            get {
                return ResourceManager.GetString("AGREE", resourceCulture);
            }
        }
        
        public static string APRIL {
            get {
                return ResourceManager.GetString("APRIL", resourceCulture);
            }
        }
        
        public static string AUGUST {
            get {
                return ResourceManager.GetString("AUGUST", resourceCulture);
            }
        }
        
        public static string BONUS {
            get {
                return ResourceManager.GetString("BONUS", resourceCulture);
            }
        }
        
        public static string CANCEL {
            get {
                return ResourceManager.GetString("CANCEL", resourceCulture);
            }
        }
        
        public static string CHANGE {
            get {
                return ResourceManager.GetString("CHANGE", resourceCulture);
            }
        }
        
        public static string CHANGE_UPPER {
            get {
                return ResourceManager.GetString("CHANGE_UPPER", resourceCulture);
            }
        }
        
        public static string CHECK {
            get {
                return ResourceManager.GetString("CHECK", resourceCulture);
            }
        }
        
        public static string CLOSE {
            get {
                return ResourceManager.GetString("CLOSE", resourceCulture);
            }
        }
        
        public static string FAVOURITE {
            get {
                return ResourceManager.GetString("FAVOURITE", resourceCulture);
            }
        }
        
        public static string CONFIRM {
            get {
                return ResourceManager.GetString("CONFIRM", resourceCulture);
            }
        }
        
        public static string LOGIN {
            get {
                return ResourceManager.GetString("LOGIN", resourceCulture);
            }
        }
        
        public static string CURRENCY_FORMAT {
            get {
                return ResourceManager.GetString("CURRENCY_FORMAT", resourceCulture);
            }
        }
        
        public static string CURRENCY_FORMAT_STRING {
            get {
                return ResourceManager.GetString("CURRENCY_FORMAT_STRING", resourceCulture);
            }
        }
        
        public static string CURRENCY_UNIT {
            get {
                return ResourceManager.GetString("CURRENCY_UNIT", resourceCulture);
            }
        }
        
        public static string DATE_FORMAT {
            get {
                return ResourceManager.GetString("DATE_FORMAT", resourceCulture);
            }
        }
        
        public static string DAY {
            get {
                return ResourceManager.GetString("DAY", resourceCulture);
            }
        }
        
        public static string DAYS {
            get {
                return ResourceManager.GetString("DAYS", resourceCulture);
            }
        }
        
        public static string SEARCH {
            get {
                return ResourceManager.GetString("SEARCH", resourceCulture);
            }
        }
        
        public static string DECEMBER {
            get {
                return ResourceManager.GetString("DECEMBER", resourceCulture);
            }
        }
        
        public static string DELETE_UPPERCASE {
            get {
                return ResourceManager.GetString("DELETE_UPPERCASE", resourceCulture);
            }
        }
        
        public static string DETAILS {
            get {
                return ResourceManager.GetString("DETAILS", resourceCulture);
            }
        }
        
        public static string DONT_REMOVE {
            get {
                return ResourceManager.GetString("DONT_REMOVE", resourceCulture);
            }
        }
        
        public static string DONT_SAVE {
            get {
                return ResourceManager.GetString("DONT_SAVE", resourceCulture);
            }
        }
        
        public static string EMAIL_ERROR_REPORTING_APP_VERSION_TITLE {
            get {
                return ResourceManager.GetString("EMAIL_ERROR_REPORTING_APP_VERSION_TITLE", resourceCulture);
            }
        }
        
        public static string EMAIL_ERROR_REPORTING_DATE_TIME_TITLE {
            get {
                return ResourceManager.GetString("EMAIL_ERROR_REPORTING_DATE_TIME_TITLE", resourceCulture);
            }
        }
        
        public static string EMAIL_ERROR_REPORTING_DETAILS_TITLE {
            get {
                return ResourceManager.GetString("EMAIL_ERROR_REPORTING_DETAILS_TITLE", resourceCulture);
            }
        }
        
        public static string EMAIL_ERROR_REPORTING_DEVICE_TITLE {
            get {
                return ResourceManager.GetString("EMAIL_ERROR_REPORTING_DEVICE_TITLE", resourceCulture);
            }
        }
        
        public static string EMAIL_ERROR_REPORTING_LOGIN_EMAIL_TITLE {
            get {
                return ResourceManager.GetString("EMAIL_ERROR_REPORTING_LOGIN_EMAIL_TITLE", resourceCulture);
            }
        }
        
        public static string EMAIL_ERROR_REPORTING_SYSTEM_TYPE_TITLE {
            get {
                return ResourceManager.GetString("EMAIL_ERROR_REPORTING_SYSTEM_TYPE_TITLE", resourceCulture);
            }
        }
        
        public static string EMAIL_ERROR_REPORTING_TITLE {
            get {
                return ResourceManager.GetString("EMAIL_ERROR_REPORTING_TITLE", resourceCulture);
            }
        }
        
        public static string ENLARGE {
            get {
                return ResourceManager.GetString("ENLARGE", resourceCulture);
            }
        }
        
        public static string ERROR_CAN_NOT_DOWNLOAD_NEW_DATA {
            get {
                return ResourceManager.GetString("ERROR_CAN_NOT_DOWNLOAD_NEW_DATA", resourceCulture);
            }
        }
        
        public static string ERROR_DEFAULT_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_DEFAULT_MESSAGE", resourceCulture);
            }
        }
        
        public static string ERROR_NEED_LOGOUT_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_NEED_LOGOUT_MESSAGE", resourceCulture);
            }
        }
        
        public static string ERROR_NO_NETWORK {
            get {
                return ResourceManager.GetString("ERROR_NO_NETWORK", resourceCulture);
            }
        }
        
        public static string ERROR_TITLE {
            get {
                return ResourceManager.GetString("ERROR_TITLE", resourceCulture);
            }
        }
        
        public static string FEBRUARY {
            get {
                return ResourceManager.GetString("FEBRUARY", resourceCulture);
            }
        }
        
        public static string FORMATTED_APRIL {
            get {
                return ResourceManager.GetString("FORMATTED_APRIL", resourceCulture);
            }
        }
        
        public static string FORMATTED_AUGUST {
            get {
                return ResourceManager.GetString("FORMATTED_AUGUST", resourceCulture);
            }
        }
        
        public static string FORMATTED_DECEMBER {
            get {
                return ResourceManager.GetString("FORMATTED_DECEMBER", resourceCulture);
            }
        }
        
        public static string FORMATTED_FEBRUARY {
            get {
                return ResourceManager.GetString("FORMATTED_FEBRUARY", resourceCulture);
            }
        }
        
        public static string FORMATTED_JANUARY {
            get {
                return ResourceManager.GetString("FORMATTED_JANUARY", resourceCulture);
            }
        }
        
        public static string FORMATTED_JULY {
            get {
                return ResourceManager.GetString("FORMATTED_JULY", resourceCulture);
            }
        }
        
        public static string FORMATTED_JUNE {
            get {
                return ResourceManager.GetString("FORMATTED_JUNE", resourceCulture);
            }
        }
        
        public static string FORMATTED_MARCH {
            get {
                return ResourceManager.GetString("FORMATTED_MARCH", resourceCulture);
            }
        }
        
        public static string FORMATTED_MAY {
            get {
                return ResourceManager.GetString("FORMATTED_MAY", resourceCulture);
            }
        }
        
        public static string FORMATTED_NOVEMBER {
            get {
                return ResourceManager.GetString("FORMATTED_NOVEMBER", resourceCulture);
            }
        }
        
        public static string FORMATTED_OCTOBER {
            get {
                return ResourceManager.GetString("FORMATTED_OCTOBER", resourceCulture);
            }
        }
        
        public static string FORMATTED_SEPTEMBER {
            get {
                return ResourceManager.GetString("FORMATTED_SEPTEMBER", resourceCulture);
            }
        }
        
        public static string FOUR_FEMININE {
            get {
                return ResourceManager.GetString("FOUR_FEMININE", resourceCulture);
            }
        }
        
        public static string FRIDAY {
            get {
                return ResourceManager.GetString("FRIDAY", resourceCulture);
            }
        }
        
        public static string FROM {
            get {
                return ResourceManager.GetString("FROM", resourceCulture);
            }
        }
        
        public static string GB {
            get {
                return ResourceManager.GetString("GB", resourceCulture);
            }
        }
        
        public static string HELP {
            get {
                return ResourceManager.GetString("HELP", resourceCulture);
            }
        }
        
        public static string INFO_HOURS_DUAL {
            get {
                return ResourceManager.GetString("INFO_HOURS_DUAL", resourceCulture);
            }
        }
        
        public static string INFO_HOURS_PLURAL {
            get {
                return ResourceManager.GetString("INFO_HOURS_PLURAL", resourceCulture);
            }
        }
        
        public static string INFO_HOURS_SHORT {
            get {
                return ResourceManager.GetString("INFO_HOURS_SHORT", resourceCulture);
            }
        }
        
        public static string INFO_HOURS_SINGULAR {
            get {
                return ResourceManager.GetString("INFO_HOURS_SINGULAR", resourceCulture);
            }
        }
        
        public static string INFO_MINUTES_SHORT {
            get {
                return ResourceManager.GetString("INFO_MINUTES_SHORT", resourceCulture);
            }
        }
        
        public static string INFO_MINUTS_DUAL {
            get {
                return ResourceManager.GetString("INFO_MINUTS_DUAL", resourceCulture);
            }
        }
        
        public static string INFO_MINUTS_PLURAL {
            get {
                return ResourceManager.GetString("INFO_MINUTS_PLURAL", resourceCulture);
            }
        }
        
        public static string INFO_MINUTS_SINGULAR {
            get {
                return ResourceManager.GetString("INFO_MINUTS_SINGULAR", resourceCulture);
            }
        }
        
        public static string INFO_SECONDS_DUAL {
            get {
                return ResourceManager.GetString("INFO_SECONDS_DUAL", resourceCulture);
            }
        }
        
        public static string INFO_SECONDS_PLURAL {
            get {
                return ResourceManager.GetString("INFO_SECONDS_PLURAL", resourceCulture);
            }
        }
        
        public static string INFO_SECONDS_SHORT {
            get {
                return ResourceManager.GetString("INFO_SECONDS_SHORT", resourceCulture);
            }
        }
        
        public static string INFO_SECONDS_SINGULAR {
            get {
                return ResourceManager.GetString("INFO_SECONDS_SINGULAR", resourceCulture);
            }
        }
        
        public static string INTERNET {
            get {
                return ResourceManager.GetString("INTERNET", resourceCulture);
            }
        }
        
        public static string INTERNET_IN_ROAMING {
            get {
                return ResourceManager.GetString("INTERNET_IN_ROAMING", resourceCulture);
            }
        }
        
        public static string INTERNET_IN_ROAMING_UE {
            get {
                return ResourceManager.GetString("INTERNET_IN_ROAMING_UE", resourceCulture);
            }
        }
        
        public static string JANUARY {
            get {
                return ResourceManager.GetString("JANUARY", resourceCulture);
            }
        }
        
        public static string JULY {
            get {
                return ResourceManager.GetString("JULY", resourceCulture);
            }
        }
        
        public static string JUNE {
            get {
                return ResourceManager.GetString("JUNE", resourceCulture);
            }
        }
        
        public static string KB {
            get {
                return ResourceManager.GetString("KB", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_BLOCKED_BUTTON {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_BLOCKED_BUTTON", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_BLOCKED_MESSAGE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_BLOCKED_MESSAGE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_BLOCKED_TITLE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_BLOCKED_TITLE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_LOGIN_BUTTON {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_LOGIN_BUTTON", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_NOT_LOGIN_BUTTON {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_NOT_LOGIN_BUTTON", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_OWNER_MESSAGE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_OWNER_MESSAGE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_OWNER_TITLE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_OWNER_TITLE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_REMIND_BUTTON {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_REMIND_BUTTON", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_REMIND_ERROR_MESSAGE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_REMIND_ERROR_MESSAGE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_REMIND_ERROR_TITLE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_REMIND_ERROR_TITLE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_REMIND_MESSAGE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_REMIND_MESSAGE", resourceCulture);
            }
        }
        
        public static string REGISTRATION_LINK_ACCOUNT_ALERT_REMIND_MESSAGE {
            get {
                return ResourceManager.GetString("REGISTRATION_LINK_ACCOUNT_ALERT_REMIND_MESSAGE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_REMIND_TITLE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_REMIND_TITLE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_LAST_REMIND_TITLE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_LAST_REMIND_TITLE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_LAST_REMIND_DESCRIPTION {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_LAST_REMIND_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_BLOCKADE_ALERT_DESCRIPTION {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_BLOCKADE_ALERT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_BLOCKADE_ALERT_RESET_BUTTON {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_BLOCKADE_ALERT_RESET_BUTTON", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_BLOCKADE_ALERT_TITLE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_BLOCKADE_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_WWW_MESSAGE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_WWW_MESSAGE", resourceCulture);
            }
        }
        
        public static string LOGIN_ALERT_WWW_TITLE {
            get {
                return ResourceManager.GetString("LOGIN_ALERT_WWW_TITLE", resourceCulture);
            }
        }
        
        public static string LOGIN_NO_OWNER_BUTTON {
            get {
                return ResourceManager.GetString("LOGIN_NO_OWNER_BUTTON", resourceCulture);
            }
        }
        
        public static string LOGIN_YES_OWNER_BUTTON {
            get {
                return ResourceManager.GetString("LOGIN_YES_OWNER_BUTTON", resourceCulture);
            }
        }
        
        public static string LOGOUT {
            get {
                return ResourceManager.GetString("LOGOUT", resourceCulture);
            }
        }
        
        public static string LOG_IN {
            get {
                return ResourceManager.GetString("LOG_IN", resourceCulture);
            }
        }
        
        public static string MARCH {
            get {
                return ResourceManager.GetString("MARCH", resourceCulture);
            }
        }
        
        public static string MAY {
            get {
                return ResourceManager.GetString("MAY", resourceCulture);
            }
        }
        
        public static string MB {
            get {
                return ResourceManager.GetString("MB", resourceCulture);
            }
        }
        
        public static string MESSAGE_DATE_FORMAT {
            get {
                return ResourceManager.GetString("MESSAGE_DATE_FORMAT", resourceCulture);
            }
        }
        
        public static string MMS {
            get {
                return ResourceManager.GetString("MMS", resourceCulture);
            }
        }
        
        public static string MONDAY {
            get {
                return ResourceManager.GetString("MONDAY", resourceCulture);
            }
        }
        
        public static string NEXT {
            get {
                return ResourceManager.GetString("NEXT", resourceCulture);
            }
        }
        
        public static string NO {
            get {
                return ResourceManager.GetString("NO", resourceCulture);
            }
        }
        
        public static string NOVEMBER {
            get {
                return ResourceManager.GetString("NOVEMBER", resourceCulture);
            }
        }
        
        public static string OCTOBER {
            get {
                return ResourceManager.GetString("OCTOBER", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string OTHER {
            get {
                return ResourceManager.GetString("OTHER", resourceCulture);
            }
        }
        
        public static string SEARCH_CONTROL_TEXT {
            get {
                return ResourceManager.GetString("SEARCH_CONTROL_TEXT", resourceCulture);
            }
        }
        
        public static string PACKAGES_TO_ADD_PLURAL {
            get {
                return ResourceManager.GetString("PACKAGES_TO_ADD_PLURAL", resourceCulture);
            }
        }
        
        public static string PACKAGES_TO_ADD_SINGULAR {
            get {
                return ResourceManager.GetString("PACKAGES_TO_ADD_SINGULAR", resourceCulture);
            }
        }
        
        public static string PACKAGES_TO_REMOVE_PLURAL {
            get {
                return ResourceManager.GetString("PACKAGES_TO_REMOVE_PLURAL", resourceCulture);
            }
        }
        
        public static string PACKAGES_TO_REMOVE_SINGULAR {
            get {
                return ResourceManager.GetString("PACKAGES_TO_REMOVE_SINGULAR", resourceCulture);
            }
        }
        
        public static string PAGE_ACCESS_TO_PERMISSION_CONTACTS_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_ACCESS_TO_PERMISSION_CONTACTS_ALERT_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCESS_TO_PERMISSION_CONTACTS_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ACCESS_TO_PERMISSION_CONTACTS_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCESS_TO_PERMISSION_NEXT {
            get {
                return ResourceManager.GetString("PAGE_ACCESS_TO_PERMISSION_NEXT", resourceCulture);
            }
        }
        
        public static string PAGE_ACCESS_TO_PERMISSION_SKIP {
            get {
                return ResourceManager.GetString("PAGE_ACCESS_TO_PERMISSION_SKIP", resourceCulture);
            }
        }
        
        public static string PAGE_ACCESS_TO_PERMISSION_STORAGE_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_ACCESS_TO_PERMISSION_STORAGE_ALERT_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCESS_TO_PERMISSION_STORAGE_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ACCESS_TO_PERMISSION_STORAGE_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCESS_TO_PERMISSION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ACCESS_TO_PERMISSION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCOUNT_LOCK_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_ACCOUNT_LOCK_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_ACCOUNT_LOCK_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ACCOUNT_LOCK_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCOUNT_USAGE_DISCOUNTS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ACCOUNT_USAGE_DISCOUNTS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCOUNT_USAGE_INSTALLMENTS_COST_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ACCOUNT_USAGE_INSTALLMENTS_COST_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCOUNT_USAGE_PRODUCTS_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_ACCOUNT_USAGE_PRODUCTS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_ACCOUNT_USAGE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ACCOUNT_USAGE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ACCOUNT_USAGE_TOTAL_COST_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_ACCOUNT_USAGE_TOTAL_COST_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_ADDITIONAL_SERVICES_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_ADDITIONAL_SERVICES_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_ADDITIONAL_SERVICES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ADDITIONAL_SERVICES_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ADDITIONAL_SERVICES_VALUE {
            get {
                return ResourceManager.GetString("PAGE_ADDITIONAL_SERVICES_VALUE", resourceCulture);
            }
        }
        
        public static string PAGE_AGREEMENTS_END_OF_CONTRACT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_AGREEMENTS_END_OF_CONTRACT_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_AGREEMENTS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_AGREEMENTS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_ALERT_REPORT_ERROR_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_ALERT_REPORT_ERROR_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_DESCRIPTION_ANDROID {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_DESCRIPTION_ANDROID", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_DESCRIPTION_IOS {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_DESCRIPTION_IOS", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_DISCARD_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_DISCARD_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_DISCARD_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_DISCARD_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_DISCARD_FEEDBACK_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_DISCARD_FEEDBACK_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_DISCARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_DISCARD_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_FEEDBACK_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_FEEDBACK_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_FEEDBACK_EMAIL_TITLE {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_FEEDBACK_EMAIL_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_MARKET_REVIEW_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_MARKET_REVIEW_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_APP_RATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_APP_RATE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_APP_UPDATE_CONTINUE_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_APP_UPDATE_CONTINUE_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_APP_UPDATE_GO_TO_STORE_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_APP_UPDATE_GO_TO_STORE_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_APP_UPDATE_RECOMMENDED_TEXT {
            get {
                return ResourceManager.GetString("PAGE_APP_UPDATE_RECOMMENDED_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_APP_UPDATE_RECOMMENDED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_APP_UPDATE_RECOMMENDED_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_APP_UPDATE_REQUIRED_TEXT {
            get {
                return ResourceManager.GetString("PAGE_APP_UPDATE_REQUIRED_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_APP_UPDATE_REQUIRED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_APP_UPDATE_REQUIRED_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_AUTHORIZATION_BY_SMS_CHECKBOX_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_AUTHORIZATION_BY_SMS_CHECKBOX_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_AUTHORIZATION_BY_SMS_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_AUTHORIZATION_BY_SMS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_AUTHORIZATION_BY_SMS_ERROR {
            get {
                return ResourceManager.GetString("PAGE_AUTHORIZATION_BY_SMS_ERROR", resourceCulture);
            }
        }
        
        public static string PAGE_AUTHORIZATION_BY_SMS_INFO_SMS_SENT {
            get {
                return ResourceManager.GetString("PAGE_AUTHORIZATION_BY_SMS_INFO_SMS_SENT", resourceCulture);
            }
        }
        
        public static string PAGE_AUTHORIZATION_BY_SMS_INPUT_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PAGE_AUTHORIZATION_BY_SMS_INPUT_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PAGE_AUTHORIZATION_BY_SMS_SEND_AGAIN {
            get {
                return ResourceManager.GetString("PAGE_AUTHORIZATION_BY_SMS_SEND_AGAIN", resourceCulture);
            }
        }
        
        public static string PAGE_AUTHORIZATION_BY_SMS_SEND_AGAIN_UNDERLINED_WORD {
            get {
                return ResourceManager.GetString("PAGE_AUTHORIZATION_BY_SMS_SEND_AGAIN_UNDERLINED_WORD", resourceCulture);
            }
        }
        
        public static string PAGE_AUTHORIZATION_BY_SMS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_AUTHORIZATION_BY_SMS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_BLIK_BANK_CHOOSE_BLIK_CODE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_BANK_CHOOSE_BLIK_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_BLIK_BANK_CHOOSE_ENTER_CODE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_BANK_CHOOSE_ENTER_CODE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_BLIK_BANK_CHOOSE_SUBTITLE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_BANK_CHOOSE_SUBTITLE", resourceCulture);
            }
        }
        
        public static string PAGE_BLIK_BANK_CHOOSE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_BANK_CHOOSE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_BLIK_CODE_ENTERCODE_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_CODE_ENTERCODE_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_BLIK_CODE_ERROR_WRONG_PASTED_CODE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_CODE_ERROR_WRONG_PASTED_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_BLIK_CODE_PASTE_CODE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_CODE_PASTE_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_BLIK_SUMMARY_ENTER_CODE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_SUMMARY_ENTER_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_BLIK_CONFIRMATION_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_BLIK_CONFIRMATION_MESSAGE", resourceCulture);
            }
        }
    }
}
