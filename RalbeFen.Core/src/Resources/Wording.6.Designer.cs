namespace RalbeFen.Core.Resources {
    public partial class Wording {
        public static string PAGE_TRANSFERPIGGY_TRANSFER_PS {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_PS", resourceCulture);
            }
        }
        public static string PAGE_TRANSFERPIGGY_TRANSFER_QUESTION {
            get {
                return ResourceManager.GetString("PAGE_TRANSFERPIGGY_TRANSFER_QUESTION", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_ACCOUNT {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_ACCOUNT", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_ACCOUNT_CODE {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_ACCOUNT_CODE", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_COPY {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_COPY", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_TITLE_COPY {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_TITLE_COPY", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_INF_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_INF_MESSAGE", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_TITLE_COPY_INFO_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_TITLE_COPY_INFO_MESSAGE", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_MESSAGE", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_CYROVIK_ADDRESS {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_CYROVIK_ADDRESS", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_CYROVIK_NAME {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_CYROVIK_NAME", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_CYROVIK_POST_CODE {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_CYROVIK_POST_CODE", resourceCulture);
            }
        }
        public static string PAGE_TRANSFER_DETAILS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_TRANSFER_DETAILS_TITLE", resourceCulture);
            }
        }
        public static string PAGE_TV_PASSWORD_SECRET {
            get {
                return ResourceManager.GetString("PAGE_TV_PASSWORD_SECRET", resourceCulture);
            }
        }
        public static string PAGE_TV_PASSWORD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_TV_PASSWORD_TITLE", resourceCulture);
            }
        }
        public static string PAGE_TV_PASSWORD_TV_SERVICE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_TV_PASSWORD_TV_SERVICE_TITLE", resourceCulture);
            }
        }
        public static string PAGE_TV_PASSWORD_TV_TITLE {
            get {
                return ResourceManager.GetString("PAGE_TV_PASSWORD_TV_TITLE", resourceCulture);
            }
        }
        public static string PAGE_TV_PASSWORD_USER_NAME {
            get {
                return ResourceManager.GetString("PAGE_TV_PASSWORD_USER_NAME", resourceCulture);
            }
        }
        public static string PAGE_USAGE_ADDITIONAL_SERVICES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_ADDITIONAL_SERVICES_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CARD_INTERNET_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CARD_INTERNET_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CARD_MINUTES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CARD_MINUTES_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CARD_PAIDSERVICES_TEXT {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CARD_PAIDSERVICES_TEXT", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CARD_PAIDSERVICES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CARD_PAIDSERVICES_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CARD_ROAMING_TEXT {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CARD_ROAMING_TEXT", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CARD_ROAMING_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CARD_ROAMING_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CARD_SMSMMS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CARD_SMSMMS_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CHANGE_PRODUCT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CHANGE_PRODUCT_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CHANGE_PRODUCT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CHANGE_PRODUCT_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_CHANGE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_USAGE_CHANGE_TEXT", resourceCulture);
            }
        }
        public static string PAGE_USAGE_EMPTY_CONTENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_EMPTY_CONTENT_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_ENABLED {
            get {
                return ResourceManager.GetString("PAGE_USAGE_ENABLED", resourceCulture);
            }
        }
        public static string PAGE_USAGE_FIX_CURRENT_COST {
            get {
                return ResourceManager.GetString("PAGE_USAGE_FIX_CURRENT_COST", resourceCulture);
            }
        }
        public static string PAGE_USAGE_FROM_TEXT {
            get {
                return ResourceManager.GetString("PAGE_USAGE_FROM_TEXT", resourceCulture);
            }
        }
        public static string PAGE_USAGE_INTERNET_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_INTERNET_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_ISFILTERED_TEXT {
            get {
                return ResourceManager.GetString("PAGE_USAGE_ISFILTERED_TEXT", resourceCulture);
            }
        }
        public static string PAGE_USAGE_MESSAGES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_MESSAGES_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_MINUTES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_MINUTES_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_OVERSUBSCRIPTIONAMOUNT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_OVERSUBSCRIPTIONAMOUNT_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_PREPAID_COST {
            get {
                return ResourceManager.GetString("PAGE_USAGE_PREPAID_COST", resourceCulture);
            }
        }
        public static string PAGE_USAGE_PREPAID_ISFILTERED_TEXT {
            get {
                return ResourceManager.GetString("PAGE_USAGE_PREPAID_ISFILTERED_TEXT", resourceCulture);
            }
        }
        public static string PAGE_USAGE_PREPAID_TOTAL_COST {
            get {
                return ResourceManager.GetString("PAGE_USAGE_PREPAID_TOTAL_COST", resourceCulture);
            }
        }
        public static string PAGE_USAGE_ROAMING_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_ROAMING_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_SMSMMS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_SMSMMS_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_SUBSCRIPTIONAMOUNT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_SUBSCRIPTIONAMOUNT_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_TITLE", resourceCulture);
            }
        }
        public static string PAGE_USAGE_TO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_USAGE_TO_TEXT", resourceCulture);
            }
        }
        public static string PAGE_USAGE_TV_TITLE {
            get {
                return ResourceManager.GetString("PAGE_USAGE_TV_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VASES_ACTIVATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VASES_ACTIVATE_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VASES_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_VASES_BUTTON", resourceCulture);
            }
        }
        public static string PAGE_VASES_CATEGORY_CHANGE_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_VASES_CATEGORY_CHANGE_BUTTON", resourceCulture);
            }
        }
        public static string PAGE_VASES_CHANGE_PRODUCT_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VASES_CHANGE_PRODUCT_BUTTON_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VASES_CHANGE_PRODUCT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VASES_CHANGE_PRODUCT_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VASES_CHANGE_PRODUCT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VASES_CHANGE_PRODUCT_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VASES_DEACTIVATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VASES_DEACTIVATE_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VASES_EMPTY_CONTENT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VASES_EMPTY_CONTENT_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VASES_EMPTY_CONTENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VASES_EMPTY_CONTENT_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VASES_ERROR {
            get {
                return ResourceManager.GetString("PAGE_VASES_ERROR", resourceCulture);
            }
        }
        public static string PAGE_VASES_ERROR_MAX {
            get {
                return ResourceManager.GetString("PAGE_VASES_ERROR_MAX", resourceCulture);
            }
        }
        public static string PAGE_VASES_ERROR_MIN {
            get {
                return ResourceManager.GetString("PAGE_VASES_ERROR_MIN", resourceCulture);
            }
        }
        public static string PAGE_VASES_ERROR_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VASES_ERROR_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VASES_HEADER_CATEGORY {
            get {
                return ResourceManager.GetString("PAGE_VASES_HEADER_CATEGORY", resourceCulture);
            }
        }
        public static string PAGE_VASES_INFO_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VASES_INFO_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VASES_IS_MANDATORY {
            get {
                return ResourceManager.GetString("PAGE_VASES_IS_MANDATORY", resourceCulture);
            }
        }
        public static string PAGE_VASES_MODIFICATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VASES_MODIFICATE_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VASES_MODIFICATION_INPUT_NOT_IN_RANGE {
            get {
                return ResourceManager.GetString("PAGE_VASES_MODIFICATION_INPUT_NOT_IN_RANGE", resourceCulture);
            }
        }
        public static string PAGE_VASES_MY_CATEGORY {
            get {
                return ResourceManager.GetString("PAGE_VASES_MY_CATEGORY", resourceCulture);
            }
        }
        public static string PAGE_VASES_MY_CATEGORY_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VASES_MY_CATEGORY_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VASES_ONE_TIME_PACKAGES {
            get {
                return ResourceManager.GetString("PAGE_VASES_ONE_TIME_PACKAGES", resourceCulture);
            }
        }
        public static string PAGE_VASES_OPERATION_PARAM_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_VASES_OPERATION_PARAM_BUTTON", resourceCulture);
            }
        }
        public static string PAGE_VASES_OPERATION_PLUS_PARAM_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_VASES_OPERATION_PLUS_PARAM_BUTTON", resourceCulture);
            }
        }
        public static string PAGE_VASES_PARAM_NO_TEXT {
            get {
                return ResourceManager.GetString("PAGE_VASES_PARAM_NO_TEXT", resourceCulture);
            }
        }
        public static string PAGE_VASES_SHOW_ACTIVE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_VASES_SHOW_ACTIVE_TEXT", resourceCulture);
            }
        }
        public static string PAGE_VASES_WARNING_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VASES_WARNING_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VASES_WARNING_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VASES_WARNING_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_BUTTON_ACTIVE {
            get {
                return ResourceManager.GetString("PAGE_VAS_BUTTON_ACTIVE", resourceCulture);
            }
        }
        public static string PAGE_VAS_BUTTON_DEACTIVE {
            get {
                return ResourceManager.GetString("PAGE_VAS_BUTTON_DEACTIVE", resourceCulture);
            }
        }
        public static string PAGE_VAS_BUTTON_PENDING {
            get {
                return ResourceManager.GetString("PAGE_VAS_BUTTON_PENDING", resourceCulture);
            }
        }
        public static string PAGE_VAS_CATEGORIES_TAB_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_CATEGORIES_TAB_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_DETAILS_ACTIVE {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_ACTIVE", resourceCulture);
            }
        }
        public static string PAGE_VAS_DETAILS_DEACTIVE {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_DEACTIVE", resourceCulture);
            }
        }
        public static string PAGE_VAS_DETAILS_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VAS_DETAILS_PENDING {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_PENDING", resourceCulture);
            }
        }
        public static string PAGE_VAS_DETAILS_SETTINGS {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_SETTINGS", resourceCulture);
            }
        }
        public static string PAGE_VAS_DETAILS_FIX_TV_DISABLE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_FIX_TV_DISABLE_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_DETAILS_FIX_TV_DISABLE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_FIX_TV_DISABLE_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VAS_EXTEND_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_EXTEND_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_DETAILS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_DETAILS_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_INFO_ACTIVATION_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_ACTIVATION_PRICE", resourceCulture);
            }
        }
        public static string PAGE_VAS_INFO_ACTIVE_FROM {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_ACTIVE_FROM", resourceCulture);
            }
        }
        public static string PAGE_VAS_INFO_ACTIVE_TO {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_ACTIVE_TO", resourceCulture);
            }
        }
        public static string PAGE_VAS_INFO_DEACTIVATION_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_DEACTIVATION_PRICE", resourceCulture);
            }
        }
        public static string PAGE_VAS_INFO_MODIFICATION_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_MODIFICATION_PRICE", resourceCulture);
            }
        }
        public static string PAGE_VAS_INFO_SUBSCRIPTION_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_SUBSCRIPTION_PRICE", resourceCulture);
            }
        }
        public static string PAGE_VAS_INFO_SUBSCRIPTION_PROMOTION_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_SUBSCRIPTION_PROMOTION_PRICE", resourceCulture);
            }
        }
        public static string PAGE_VAS_INFO_SUBSCRIPTION_REGULAR_AFTER_PROMOTION_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_SUBSCRIPTION_REGULAR_AFTER_PROMOTION_PRICE", resourceCulture);
            }
        }
        public static string PAGE_VAS_INFO_UNLIMITED {
            get {
                return ResourceManager.GetString("PAGE_VAS_INFO_UNLIMITED", resourceCulture);
            }
        }
        public static string PAGE_VAS_ONE_TIME_PACKAGE_ACTIVATION_PRICE {
            get {
                return ResourceManager.GetString("PAGE_VAS_ONE_TIME_PACKAGE_ACTIVATION_PRICE", resourceCulture);
            }
        }
        public static string PAGE_VAS_ONE_TIME_PACKAGE_BUTTON_ACTIVE {
            get {
                return ResourceManager.GetString("PAGE_VAS_ONE_TIME_PACKAGE_BUTTON_ACTIVE", resourceCulture);
            }
        }
        public static string PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_NO_ITEMS_TEXT {
            get {
                return ResourceManager.GetString("PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_NO_ITEMS_TEXT", resourceCulture);
            }
        }
        public static string PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_NO_ITEMS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_NO_ITEMS_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_TEXT {
            get {
                return ResourceManager.GetString("PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_TEXT", resourceCulture);
            }
        }
        public static string PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_ONE_TIME_PACKAGE_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_ONE_TIME_PACKAGE_SUCCESS_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_ACTIVE_HEADER {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_ACTIVE_HEADER", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_AVAILABLE_HEADER {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_AVAILABLE_HEADER", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_CHANGE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_CHANGE_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_INFO_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_INFO_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_NOT_LONGER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_NOT_LONGER_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_PENDING_ACTIVATION {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_PENDING_ACTIVATION", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_PENDING_DEACTIVATION {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_PENDING_DEACTIVATION", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_TAB_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_TAB_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_UNSUBSCRIBE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_UNSUBSCRIBE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_UNSUBSCRIBE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_UNSUBSCRIBE_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGES_WARNING_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGES_WARNING_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_CHOOSE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_CHOOSE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_CONFIRM {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_CONFIRM", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_PACKAGES_TO_ADD_DESC {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_PACKAGES_TO_ADD_DESC", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_PACKAGES_TO_REMOVE_DESC {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_PACKAGES_TO_REMOVE_DESC", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_CONFLICT_ABORTED_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_CONFLICT_ABORTED_MESSAGE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_CONFLICT_ALERT_DESC {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_CONFLICT_ALERT_DESC", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_CONFLICT_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_CONFLICT_ALERT_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_ACTIVATION_DATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_ACTIVATION_DATE_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_CHANGE_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_CHANGE_BUTTON_TEXT", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_DESCRIPTION", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_EXPIRATION_DATE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_EXPIRATION_DATE_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_INCLUDED_IN_SUBSCRIPTION_COST {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_INCLUDED_IN_SUBSCRIPTION_COST", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_MONTH_COST {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_MONTH_COST", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_NOT_ACTIVE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_NOT_ACTIVE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_NO_EXPIRE_DATE_VALUE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_NO_EXPIRE_DATE_VALUE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_TYPE_CYCLIC {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_TYPE_CYCLIC", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DETAILS_TYPE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DETAILS_TYPE_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_DUAL_PACKAGE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_DUAL_PACKAGE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_MODIFICATION_ALERT_CONFIRM {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_MODIFICATION_ALERT_CONFIRM", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_MODIFICATION_ALERT_DESC_PLURAL {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_MODIFICATION_ALERT_DESC_PLURAL", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_MODIFICATION_ALERT_DESC_SINGLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_MODIFICATION_ALERT_DESC_SINGLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_MODIFICATION_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_MODIFICATION_ALERT_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_MODIFICATION_ERROR_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_MODIFICATION_ERROR_TITLE", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_MODIFICATION_SUCCESS_DESC {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_MODIFICATION_SUCCESS_DESC", resourceCulture);
            }
        }
        public static string PAGE_VAS_PACKAGE_MODIFICATION_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_VAS_PACKAGE_MODIFICATION_SUCCESS_TITLE", resourceCulture);
            }
        }
    }
}
