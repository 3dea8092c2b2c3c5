namespace RalbeFen.Core.Resources {
    public partial class Wording {

        public static string DIALOG_COULD_NOT_LOAD_PRODUCT_DETAILS {
            get {
                return ResourceManager.GetString("DIALOG_COULD_NOT_LOAD_PRODUCT_DETAILS", resourceCulture);
            }
        }

        public static string PAGE_DASHBOARD_RETENTION_LOVE_GHOST_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_RETENTION_LOVE_GHOST_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_DASHBOARD_RETENTION_LOVE_GHOST_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_RETENTION_LOVE_GHOST_TITLE", resourceCulture);
            }
        }

        public static string PAGE_DASHBOARD_USER_SERVICES_TAB_ADDITIVES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_SERVICES_TAB_ADDITIVES_TITLE", resourceCulture);
            }
        }

        public static string PAGE_DASHBOARD_USER_SERVICES_TAB_INTERNET_STATIONARY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_SERVICES_TAB_INTERNET_STATIONARY_TITLE", resourceCulture);
            }
        }

        public static string PAGE_DASHBOARD_USER_SERVICES_TAB_OTT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_SERVICES_TAB_OTT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_DASHBOARD_USER_SERVICES_TAB_PHONE_STATIONARY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_SERVICES_TAB_PHONE_STATIONARY_TITLE", resourceCulture);
            }
        }

        public static string PAGE_DASHBOARD_USER_SERVICES_TAB_TV_TITLE {
            get {
                return ResourceManager.GetString("PAGE_DASHBOARD_USER_SERVICES_TAB_TV_TITLE", resourceCulture);
            }
        }

        public static string PAGE_OFFERINGS_EMPTY_CONTENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_OFFERINGS_EMPTY_CONTENT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_ONE_TIME_PACKAGES_QUICK_FOR {
            get {
                return ResourceManager.GetString("PAGE_ONE_TIME_PACKAGES_QUICK_FOR", resourceCulture);
            }
        }

        public static string PAGE_ONE_TIME_PACKAGE_QUICK_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ONE_TIME_PACKAGE_QUICK_TITLE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_DESCRIPTION_TITLE_WELCOME {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_DESCRIPTION_TITLE_WELCOME", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_DESCRIPTION_TITLE_WIFI {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_DESCRIPTION_TITLE_WIFI", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_DESCRIPTION_WELCOME {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_DESCRIPTION_WELCOME", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_DESCRIPTION_WIFI {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_DESCRIPTION_WIFI", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_DESCRIPTION_WIFI_BOLD_PART {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_DESCRIPTION_WIFI_BOLD_PART", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_POST_SCRIPTUM_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_POST_SCRIPTUM_DESCRIPTION", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_POST_SCRIPTUM_UNDERLINED_PART {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_POST_SCRIPTUM_UNDERLINED_PART", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_REFRESH_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_REFRESH_BUTTON_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_START_TEXT {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_START_TEXT", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_TURN_OFF_WIFI {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_TURN_OFF_WIFI", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_WRONG_SIM_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_WRONG_SIM_ALERT_MESSAGE", resourceCulture);
            }
        }

        public static string PAGE_QUICK_LOGIN_WRONG_SIM_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_QUICK_LOGIN_WRONG_SIM_ALERT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_REARRANGEMENTPLANS_EMPTY_CONTENT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_REARRANGEMENTPLANS_EMPTY_CONTENT_TITLE", resourceCulture);
            }
        }

        public static string PAGE_WHATSNEW_PAGE1_FIRSTLINE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_WHATSNEW_PAGE1_FIRSTLINE_TEXT", resourceCulture);
            }
        }

        public static string PAGE_WHATSNEW_PAGE1_SECONDLINE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_WHATSNEW_PAGE1_SECONDLINE_TEXT", resourceCulture);
            }
        }

        public static string PAGE_WHATSNEW_PAGE2_FIRSTLINE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_WHATSNEW_PAGE2_FIRSTLINE_TEXT", resourceCulture);
            }
        }

        public static string PAGE_WHATSNEW_PAGE2_SECONDLINE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_WHATSNEW_PAGE2_SECONDLINE_TEXT", resourceCulture);
            }
        }

        public static string PAGE_WHATSNEW_PAGE3_FIRSTLINE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_WHATSNEW_PAGE3_FIRSTLINE_TEXT", resourceCulture);
            }
        }

        public static string PAGE_WHATSNEW_PAGE3_SECONDLINE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_WHATSNEW_PAGE3_SECONDLINE_TEXT", resourceCulture);
            }
        }

        public static string PAGE_WHATSNEW_QUICK_LOGIN_PUSH_BODY {
            get {
                return ResourceManager.GetString("PAGE_WHATSNEW_QUICK_LOGIN_PUSH_BODY", resourceCulture);
            }
        }

        public static string PAGE_WHATSNEW_QUICK_LOGIN_PUSH_TITLE {
            get {
                return ResourceManager.GetString("PAGE_WHATSNEW_QUICK_LOGIN_PUSH_TITLE", resourceCulture);
            }
        }

        public static string PAGE_WHATSNEW_TITLE {
            get {
                return ResourceManager.GetString("PAGE_WHATSNEW_TITLE", resourceCulture);
            }
        }

        public static string PRODUCT_DETAILS_ERROR {
            get {
                return ResourceManager.GetString("PRODUCT_DETAILS_ERROR", resourceCulture);
            }
        }
    }
}
