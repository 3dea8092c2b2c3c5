/*
 * Holds a flat set of public string constants whose text values are PascalCase screen-style names
 * such as "LoginView", "GhostDrawer" or "ConsentsViewModel". Callers use these values wherever
 * such an identifier string is needed; nothing here computes, validates or looks them up. Because
 * they are const, each text is copied into every compiled caller, so an edited value takes effect
 * only in assemblies rebuilt afterwards. The System import supplies ObsoleteAttribute, which marks
 * the trailing constants; references to them still compile but raise a compiler warning carrying
 * the attached message.
 */
using System;

namespace RalbeFen.Core.Model.Analytics;

/// <summary>
/// Static class with only const members, so it has no instances and no state to initialize. The
/// compiler does not check values for uniqueness, so two constants could share the same text
/// without any error.
/// </summary>
public static class AnalyticsViewNames
{
    /// <summary>
    /// Values mostly repeat the identifier in PascalCase without separators, e.g.
    /// SPLASH_SCREEN_VIEW gives "SplashScreenView". Where a value departs from that pattern,
    /// callers receive the value as written, not the identifier's wording.
    /// </summary>
    public const string SPLASH_SCREEN_VIEW = "SplashScreenView";
    public const string APP_RATE_VIEW = "AppRateView";
    public const string LOGIN_VIEW = "LoginView";
    public const string LOCK_VIEW = "LockView";
    public const string LOCK_SKIP_VIEW = "LockSkipView";
    public const string QUICK_LOGIN_VIEW = "QuickLoginView";
    public const string REGISTRATION_VIEW = "RegistrationView";
    public const string REGISTRATION_STEP_EMAIL_INPUT_VIEW = "RegistrationStepEmailInputView";
    public const string REGISTRATION_SUCCESS_ALERT_VIEW = "RegistrationSuccessAlertView";
    public const string REMIND_PASSWORD_VIEW = "RemindPasswordView";
    public const string WELCOME_SCREEN_VIEW = "WelcomeScreenView";
    public const string ALERTS_VIEW = "AlertsView";
    public const string ALERT_WITH_IMAGE_VIEW = "AlertWithImageView";
    public const string PERMISSION_ALERTS_VIEW = "PermissionAlertsView";
    /// <summary>
    /// The value is singular, "LoginAlertView", while the identifier is plural. Text matching has
    /// to use the value.
    /// </summary>
    public const string LOGIN_ALERTS_VIEW = "LoginAlertView";
    public const string CHANGE_ACCOUNT_VIEW = "ChangeAccountView";
    public const string LOGOUT_VIEW = "LogoutView";
    public const string REGULATIONS_VIEW = "RegulationsView";
    public const string DASHBOARD_VIEW = "DashboardView";
    /// <summary>
    /// The obsolete message on DASHBOARD_DETAIL_VIEW names "ProductDashboardView", which is this
    /// constant's value, as its replacement.
    /// </summary>
    public const string PRODUCT_DASHBOARD_VIEW = "ProductDashboardView";
    public const string QUICK_DASHBOARD_VIEW = "QuickDashboardView";
    public const string SHOP_VIEW = "ShopView";
    public const string MENU_VIEW = "MenuView";
    /// <summary>
    /// Recharge sub-flows extend the text word by word, e.g. RECHARGE_NUMBER_CHANGE_NEW_VIEW gives
    /// "RechargeNumberChangeNewView". Each one is still a separate, complete string, not a suffix
    /// added at runtime.
    /// </summary>
    public const string RECHARGE_VIEW = "RechargeView";
    public const string RECHARGE_AMOUNT_OPTIONS_VIEW = "RechargeAmountOptionsView";
    public const string RECHARGE_CHANGE_PAYMENT_METHOD_VIEW = "RechargeChangePaymentMethodView";
    public const string RECHARGE_SCAN_VIEW = "RechargeScanView";
    public const string RECHARGE_HISTORY_VIEW = "RechargeHistoryView";
    public const string RECHARGE_NUMBER_VIEW = "RechargeNumberView";
    public const string RECHARGE_NUMBER_CHANGE_VIEW = "RechargeNumberChangeView";
    public const string RECHARGE_NUMBER_CHANGE_NEW_VIEW = "RechargeNumberChangeNewView";
    public const string RECHARGE_NUMBER_CHANGE_SAVED_VIEW = "RechargeNumberChangeSavedView";
    public const string RECHARGE_PAYMENT_VIEW = "RechargePaymentView";
    public const string TRANSFER_PIGGY_VIEW = "TransferPiggyView";
    public const string ACTIVATE_PIGGY_VIEW = "ActivatePiggyView";
    /// <summary>
    /// The three product-detail variants that follow are distinct strings. Code matching on
    /// PRODUCT_DETAILS_VIEW does not match them.
    /// </summary>
    public const string PRODUCT_DETAILS_VIEW = "ProductDetailsView";
    public const string NETFLIX_PRODUCT_DETAILS_VIEW = "NetflixProductDetailsView";
    public const string VAS_CONTRACT_PRODUCT_DETAILS_VIEW = "VasContractProductDetailsView";
    public const string PREPAID_PRODUCT_DETAILS_VIEW = "PrepaidProductDetailsView";
    public const string ACCOUNT_USAGE_VIEW = "AccountUsageView";
    /// <summary>
    /// Usage sub-screens are built as Usage plus a category, e.g. USAGE_TV_VIEW gives
    /// "UsageTvView", with only the T capitalized.
    /// </summary>
    public const string USAGE_VIEW = "UsageView";
    public const string USAGE_DETAILS_VIEW = "UsageDetailsView";
    public const string USAGE_CHANGE_ACCOUNT_VIEW = "UsageChangeAccountView";
    public const string USAGE_MINUTES_VIEW = "UsageMinutesView";
    public const string USAGE_TV_VIEW = "UsageTvView";
    public const string USAGE_INTERNET_VIEW = "UsageInternetView";
    public const string USAGE_ROAMING_VIEW = "UsageRoamingView";
    public const string USAGE_MESSAGES_VIEW = "UsageMessagesView";
    public const string USAGE_ADDITIONAL_SERVICES_VIEW = "UsageAdditionalServicesView";
    /// <summary>
    /// VASES_ constants use "Vases" and VAS_ constants use "Vas" in their values, so the two
    /// prefixes never produce the same text.
    /// </summary>
    public const string VASES_VIEW = "VasesView";
    public const string VASES_CATEGORY_VIEW = "VasesCategoryView";
    public const string VASES_CATEGORIES_VIEW = "VasesCategoriesView";
    public const string VASES_CHANGE_VIEW = "VasesChangeView";
    public const string VASES_MAIN_VIEW = "VasesMainView";
    public const string VAS_PACKAGE_DETAILS_VIEW = "VasPackageDetailsView";
    public const string VAS_PACKAGE_MODIFY_VIEW = "VasPackageModifyView";
    public const string VAS_PACKAGE_CONFIRM_MODIFICATION_VIEW = "VasPackageConfirmModificationView";
    public const string VAS_DETAILS_VIEW = "VasDetailsView";
    public const string VAS_DETAILS_EXTEND_VIEW = "VasDetailsExtendView";
    public const string PROMOTIONAL_ACCOUNT_PREPAID_VIEW = "PromotionalAccountPrepaidView";

    /// <summary>
    /// Differs from OFFER_DETAILS_VIEW only by the Web part, so it is a separate string value.
    /// </summary>
    public const string OFFER_DETAILS_WEB_VIEW = "OfferDetailsWebView";

    public const string RENEWAL_VIEW = "RenewalView";
    public const string FORUM_VIEW = "ForumView";
    public const string SALONS_VIEW = "SalonsView";
    /// <summary>
    /// The identifier says SUPPORT_CHAT, but the value is just "Chat", with no View suffix.
    /// </summary>
    public const string SUPPORT_CHAT = "Chat";
    public const string ASSENTS_VIEW = "AssentsView";
    public const string DOWNLOAD_INVOICE_VIEW = "DownloadInvoiceView";
    public const string CALL_VIEW = "CallView";
    /// <summary>
    /// Word order is swapped between identifier and value: SETTINGS_LANGUAGE_VIEW yields
    /// "LanguageSettingsView".
    /// </summary>
    public const string SETTINGS_LANGUAGE_VIEW = "LanguageSettingsView";
    public const string CONTACT_DETAILS_VIEW = "ContactDetailsView";
    public const string NEOSTRADA_PASSWORD_VIEW = "NeostradaPasswordView";
    public const string NEOSTRADA_CHANGE_PASSWORD_VIEW = "NeostradaChangePasswordView";
    public const string PUK_VIEW = "PukView";
    /// <summary>
    /// The value is "SMSAutorizationView", with uppercase SMS and the spelling shown. String
    /// comparisons are exact, so this exact text must be used.
    /// </summary>
    public const string SMS_AUTHORIZATION_VIEW = "SMSAutorizationView";
    /// <summary>
    /// Keeps TV uppercase ("TVPasswordView"), unlike USAGE_TV_VIEW's "Tv". A case-sensitive match
    /// treats the two spellings as different.
    /// </summary>
    public const string TV_PASSWORD_VIEW = "TVPasswordView";
    public const string SETTINGS_VIEW = "SettingsView";
    public const string APP_SETTINGS_VIEW = "AppSettingsView";
    public const string ADDRESS_VIEW = "AddressView";
    public const string CHANGE_ADDRESSES_VIEW = "ChangeAddressesView";
    public const string TRANSFER_DETAILS_VIEW = "TransferDetailsView";
    public const string PAYMENTS_VIEW = "PaymentsView";
    public const string CONTACT_CHOOSE_NUMBER_VIEW = "ContactChooseNumberView";
    public const string PAYMENTS_SETTINGS_VIEW = "PaymentsSettingsView";
    /// <summary>
    /// The identifier says PAYMENTS, but the value uses the singular "PaymentMethodSettingsView".
    /// The next constant follows the same split.
    /// </summary>
    public const string PAYMENTS_METHOD_SETTINGS_VIEW = "PaymentMethodSettingsView";
    public const string PAYMENTS_INVOICE_SETTINGS_VIEW = "PaymentInvoiceSettingsView";
    /// <summary>
    /// This group of five, like SUPPORT_TOPICS_VIEW, has values ending in "ViewModel" rather than
    /// "View".
    /// </summary>
    public const string CONSENTS_VIEW_MODEL = "ConsentsViewModel";
    public const string INFO_CONSENTS_VIEW_MODEL = "InfoConsentsViewModel";
    public const string INFO_DETAILS_CONSENTS_VIEW_MODEL = "InfoDetailsConsentsViewModel";
    public const string CONSENT_DETAILS_VIEW_MODEL = "ConsentDetailsViewModel";
    public const string OLD_CONSENT_VIEW_MODEL = "OldConsentViewModel";
    public const string CONTACT_VIEW = "ContactView";
    public const string CHANGE_PRODUCT_VIEW = "ChangeProductView";
    public const string CONTACT_CHOOSE_SUPPORT_VIEW = "ContactChooseSupportView";
    public const string OFFER_DETAILS_VIEW = "OfferDetailsView";
    public const string GIFT_OFFER_DETAILS_VIEW = "GiftOfferDetailsView";
    public const string PREPAID_RECHARGE_GIFT_DETAILS_VIEW = "PrepaidRechargeGiftDetailsView";
    public const string VOUCHER_GIFT_OFFER_DETAILS_VIEW = "VoucherGiftOfferDetailsView";
    public const string DISCOVER_VIEW = "DiscoverView";
    /// <summary>
    /// A different string from SMS_AUTHORIZATION_VIEW, even though both identifiers combine SMS and
    /// authorization. Code comparing against one does not match the other.
    /// </summary>
    public const string AUTHORIZATION_BY_SMS_VIEW = "AutorizationBySmsView";
    public const string SECURITY_VIEW = "SecurityView";
    public const string DOCUMENTS_SETTINGS_VIEW = "DocumentsSettingsView";
    public const string EDIT_AUTHORIZATION_NUMBER_VIEW = "EditAuthorizationNumberView";
    public const string FAQ_QUESTIONS_VIEW = "FaqQuestionsView";
    public const string FAQ_QUESTION_VIEW = "FaqQuestionView";
    public const string MESSAGE_DETAILS_VIEW = "MessageDetailsView";
    public const string MESSAGES_VIEW = "MessagesView";
    public const string OFFER_CALL_ME_BACK_CHOOSE_NUMBER_VIEW = "OfferCallMeBackChooseNumberView";
    public const string OFFER_CALL_ME_BACK_ANOTHER_NUMBER_VIEW = "OfferCallMeBackAnotherNumberView";
    public const string OFFER_CALL_ME_BACK_VIEW = "OfferCallMeBackView";
    public const string AGREEMENTS_VIEW = "AgreementsView";
    public const string NO_INTERNET_VIEW = "NoInternetView";
    public const string EDIT_BILLING_NAME_VIEW = "EditBillingNameView";
    public const string ONE_TIME_PACKAGES_VIEW = "OneTimePackagesView";
    public const string ONE_TIME_PACKAGES_DETAIL_VIEW = "OneTimePackagesDetailView";
    public const string CUSTOMER_CODE_VIEW = "CustomerCodeView";
    public const string MAIN_VIEW = "MainView";
    public const string EXTEND_PREPAID_VIEW = "ExtendPrepaidView";
    public const string FULL_NOTIFICATION_ITEM_VIEW = "FullNotificationItemView";
    public const string SHORT_NOTIFICATION_ITEM_VIEW = "ShortNotificationItemView";
    /// <summary>
    /// Quick-prefixed constants are separate strings from their plain counterparts, e.g.
    /// QUICK_MAIN_VIEW gives "QuickMainView" while MAIN_VIEW gives "MainView".
    /// </summary>
    public const string QUICK_MAIN_VIEW = "QuickMainView";
    public const string QUICK_DISCOVER_VIEW = "QuickDiscoverView";
    public const string QUICK_SELECTED_OFFERS_VIEW = "QuickSelectedOffersView";
    public const string QUICK_CONTACT_VIEW = "QuickContactView";
    public const string QUICK_SHOP_VIEW = "QuickShopView";
    public const string QUICK_MENU_VIEW = "QuickMenuView";
    public const string FERB_EXCHANGE_VIEW = "FerbExchangeView";
    public const string QUICK_SETTINGS_VIEW = "QuickSettingsView";
    public const string QUICK_AGREEMENTS_VIEW = "QuickAgreementsView";
    public const string QUICK_RECHARGE_PAYMENT_VIEW = "QuickRechargePaymentView";
    public const string QUICK_RECHARGE_NUMBER_VIEW = "QuickRechargeNumberView";
    /// <summary>
    /// The value moves Filtered ahead of Packages: "OneTimeFilteredPackagesView".
    /// </summary>
    public const string ONE_TIME_PACKAGES_FILTERED_VIEW = "OneTimeFilteredPackagesView";
    public const string SMS_LOGIN_VIEW = "SmsLoginView";
    public const string SMS_LOGIN_VERIFICATION_VIEW = "SmsLoginVerificationView";
    public const string REGISTRATION_PASSWORD_VIEW = "RegistrationPasswordView";
    public const string REGISTRATION_LINK_ACCOUNT_VIEW = "RegistrationLinkAccountView";
    public const string THEME_SETTINGS_VIEW = "ThemeSettingsView";
    public const string MAINTENANCE_MODE_VIEW = "MaintenanceModeView";
    public const string SESSIONS_VIEW = "SessionsView";
    public const string PUSH_LIGHT_VIEW = "PushLightView";
    public const string CHANGE_CONTACT_VIEW = "ChangeContactView";
    public const string MONTH_INVOICES_VIEW = "MonthInvoicesView";
    /// <summary>
    /// The value is spelled "InstalmentPlanView", differing from the identifier. Text matching has
    /// to use the value.
    /// </summary>
    public const string INSTALLMENT_PLAN_VIEW = "InstalmentPlanView";
    public const string CONTACT_SME_VIEW = "ContactSmeView";
    public const string SEARCH_PRODUCT_VIEW = "SearchProductView";
    public const string IN_APP_VIEW = "InAppView";
    public const string BLIK_ALIAS_LIST_VIEW = "BlikAliasListView";
    public const string PAYMENT_WEB_VIEW = "PaymentWebView";
    public const string CHANGE_PAYMENT_METHOD_VIEW = "ChangePaymentMethodView";
    public const string CARD_CONFIRMATION_VIEW = "CardConfirmationView";
    public const string BLIK_CONFIRMATION_VIEW = "BlikConfirmationView";
    public const string PAYMENT_SUMMARY_VIEW = "PaymentSummaryView";
    public const string BLIK_CODE_VIEW = "BlikCodeView";
    public const string BANK_CARDS_LIST_VIEW = "BankCardsListView";
    public const string PAYMENT_REGULATIONS_VIEW = "PaymentRegulationsView";
    public const string LOGIN_TYPE_VIEW = "LoginTypeView";
    public const string OFFER_ADDITIONAL_INFO_VIEW = "OfferAdditionalInfoView";
    public const string DISPOSITIONS_VIEW = "DispositionsView";
    public const string DISCOUNT_ALERT_VIEW = "DiscountAlertView";
    public const string DISCOUNT_PRODUCTS_VIEW = "DiscountProductsView";
    public const string PAYMENTS_OVERRUN_DETAILS_VIEW = "PaymentsOverrunDetailsView";
    public const string SELECTED_OFFERS_VIEW = "SelectedOffersView";
    public const string CALL_ME_BACK_VIEW = "CallMeBackView";
    /// <summary>
    /// The identifier ends in VIEW, but the value is "SupportTopicsViewModel".
    /// </summary>
    public const string SUPPORT_TOPICS_VIEW = "SupportTopicsViewModel";
    public const string INTERNAL_WEB_VIEW = "InternalWebView";
    public const string LOCK_SETTINGS_VIEW = "LockSettingsView";
    public const string CARD_SETTINGS_VIEW = "CardSettingsView";
    /// <summary>
    /// The identifier uses LICENCES while the value uses "Licenses".
    /// </summary>
    public const string EXTERNAL_LIBRARY_LICENCES_VIEW = "ExternalLibraryLicensesView";
    public const string ADDRESS_EDIT_VIEW = "AddressEditView";
    public const string VASES_SEARCH_VIEW = "VasesSearchView";
    public const string QUICK_OFFER_DETAILS_VIEW = "QuickOfferDetailsView";
    public const string OFFER_GB_FOR_MSISDNS_CHOOSE_NUMBER_VIEW = "OfferGbForMsisdnsChooseNumberView";
    public const string DIAGNOSTICS_VIEW = "DiagnosticsView";
    public const string DIAGNOSTICS_WEB_VIEW = "DiagnosticsWebView";
    public const string SPEED_TEST_WEB_VIEW = "SpeedTestWebView";
    public const string CONTRACT_DOCUMENTS_VIEW = "ContractDocumentsView";
    public const string NETFLIX_AVAILABLE_VARIANTS_VIEW = "NetflixAvailableVariantsView";
    public const string OTHER_DOCUMENTS_VIEW = "OtherDocumentsView";
    public const string DOCUMENTS_SORT_VIEW = "DocumentsSortView";
    public const string DRAWER_WITH_INFORMATION_VIEW = "DrawerWithInformationView";
    public const string REGISTRATION_SMS_VERIFICATION_VIEW = "RegistrationSmsVerificationView";
    public const string REGISTRATION_NUMBER_VIEW = "RegistrationNumberView";
    /// <summary>
    /// No View suffix: the value is "GhostDrawer". NOTIFICATION_DRAWER_ALERT likewise ends in
    /// "Alert" rather than "View".
    /// </summary>
    public const string GHOST_DRAWER = "GhostDrawer";
    public const string SME_CONSULTANTS_VIEW = "SmeConsultantsView";
    public const string PREPAID_DASHBOARD_VIEW = "PrepaidDashboardView";
    public const string BREAKING_NEWS_TILE_VIEW = "BreakingNewsTileView";
    /// <summary>
    /// The identifier reads VAS_PACKAGES, but the value is "VasesPackagesView". That prefix is not
    /// the singular "Vas" used by VAS_PACKAGE_DETAILS_VIEW.
    /// </summary>
    public const string VAS_PACKAGES_VIEW = "VasesPackagesView";

    /// <summary>
    /// Paid and unpaid payment lists have their own values, separate from PAYMENTS_VIEW and
    /// PAYMENTS_HISTORY_VIEW.
    /// </summary>
    public const string PAYMENTS_UNPAID_VIEW = "PaymentsUnpaidView";
    public const string PAYMENTS_PAID_VIEW = "PaymentsPaidView";

    public const string MOBILE_TV_VIEW = "MobileTvView";

    public const string DRAWER_WITH_FORM_VIEW = "DrawerWithFormView";
    public const string NOTIFICATION_DRAWER_ALERT = "NotificationDrawerAlert";

    public const string PAYMENTS_HISTORY_VIEW = "PaymentsHistoryView";

    /// <summary>
    /// Referencing DASHBOARD_DETAIL_VIEW still compiles but produces a warning with this message,
    /// which points to "ProductDashboardView".
    /// </summary>
    [Obsolete("Old product dashboard. Migrating to new with AnalyticsViewName ProductDashboardView")]
    public const string DASHBOARD_DETAIL_VIEW = "DashboardDetailView";

    /// <summary>
    /// Marked "Not Used", as are the eight constants after it. They remain defined, so existing
    /// references build with warnings rather than errors.
    /// </summary>
    [Obsolete("Not Used")] public const string NOTIFICATION_ITEM_VIEW = "NotificationItemView";

    [Obsolete("Not Used")] public const string TUTORIAL_VIEW = "TutorialView";

    /// <summary>
    /// The identifier ends in the digit 0, while the value spells out "Zero".
    /// </summary>
    [Obsolete("Not Used")] public const string TUTORIAL_STEP_0 = "TutorialStepZeroView";

    [Obsolete("Not Used")] public const string WHATS_NEW_VIEW = "WhatsNewView";

    [Obsolete("Not Used")] public const string FIRST_LAUNCH_WELCOME_SCREEN_VIEW = "FirstLaunchWelcomeScreenView";

    [Obsolete("Not Used")] public const string FIRST_LAUNCH_STEP_ZERO_VIEW = "FirstLaunchStepZeroView";

    [Obsolete("Not Used")] public const string FIRST_LAUNCH_STEP_ONE_VIEW = "FirstLaunchStepOneView";

    [Obsolete("Not Used")] public const string REGISTRATION_SMS_LOGIN_VIEW = "RegistrationSmsLoginView";

    [Obsolete("Not Used")] public const string CHAT_FOR_NOT_LOGGED_VIEW = "ChatForNotLoggedView";
}
