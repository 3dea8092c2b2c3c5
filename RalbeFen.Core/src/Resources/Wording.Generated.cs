#pragma warning disable

namespace RalbeFen.Core.Resources
{
    public partial class Wording {
        
        /// <summary>
        /// The key literal decides which entry is read, not the property name. Renaming this
        /// property alone leaves the lookup unchanged, while editing the literal points it at a
        /// different entry. Every getter here keeps the two identical, so a reader can find the
        /// stored entry from the property name.
        /// </summary>
        public static string PAGE_OFFER_CALL_ME_BACK_CHOOSE_NUMBER_ONE_MORE_STEP {
            get {
                // A new lookup happens on each read, so reading this property twice in a row makes
                // two GetString calls. A caller that wants one stable value for a whole screen
                // should read it once and keep the returned string.
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_CHOOSE_NUMBER_ONE_MORE_STEP", resourceCulture);
            }
        }
        
        /// <summary>
        /// No instance of Wording is needed to reach this text. The property is static and has only
        /// a getter, so code can read the entry but cannot assign a replacement through it.
        /// </summary>
        public static string PAGE_OFFER_CALL_ME_BACK_CHOOSE_NUMBER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_CHOOSE_NUMBER_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read at call time, not captured when the class is set up. If that
        /// value changes between two reads of this property, the second read uses the new culture,
        /// and since every property shares the one value, the change reaches all of them at once.
        /// </summary>
        public static string PAGE_OFFER_CALL_ME_BACK_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whatever GetString yields, including for a key with no stored entry, is handed back
        /// untouched. There is no fallback text and no null check here, so code that concatenates
        /// or displays the value receives that result directly.
        /// </summary>
        public static string PAGE_OFFER_CALL_ME_BACK_TITLE {
            get {
                return ResourceManager.GetString("PAGE_OFFER_CALL_ME_BACK_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter reads exactly one key and never consults another entry. A missing or empty
        /// entry for this key therefore shows up only where this property is read and does not
        /// borrow text from a related entry such as the call-me-back ones above.
        /// </summary>
        public static string PAGE_OFFER_DETAILS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_OFFER_DETAILS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_OLD_CONSENT_HEADER {
            get {
                return ResourceManager.GetString("PAGE_OLD_CONSENT_HEADER", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key uses PACKAGES in the plural, while the two getters after it use PACKAGE. The
        /// literals must match their stored entries character for character, so the singular and
        /// plural forms are separate entries and not variants of one.
        /// </summary>
        public static string PAGE_ONE_TIME_PACKAGES_FILTERED_FOR {
            get {
                return ResourceManager.GetString("PAGE_ONE_TIME_PACKAGES_FILTERED_FOR", resourceCulture);
            }
        }
        
        public static string PAGE_ONE_TIME_PACKAGE_FILTERED_BUY_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("PAGE_ONE_TIME_PACKAGE_FILTERED_BUY_BUTTON_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_ONE_TIME_PACKAGE_FILTERED_TITLE {
            get {
                return ResourceManager.GetString("PAGE_ONE_TIME_PACKAGE_FILTERED_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter passes no arguments alongside the key, so the string arrives exactly as
        /// stored. If the text carries a placeholder, for a code for example, it is not filled
        /// here.
        /// </summary>
        public static string PAGE_PAYMENTS_BLIK_CODE_COPY {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_BLIK_CODE_COPY", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_BLIK_CODE_ENTER {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_BLIK_CODE_ENTER", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_BLIK_LIST_CODE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_BLIK_LIST_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_BLIK_LIST_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_BLIK_LIST_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// PAGE_PAYMENTS_BLIK_LIST_DESCRIPTION and this _CODE entry are two distinct keys. Neither
        /// getter falls back to the other, so each read yields text only if its own key has an
        /// entry.
        /// </summary>
        public static string PAGE_PAYMENTS_BLIK_LIST_DESCRIPTION_CODE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_BLIK_LIST_DESCRIPTION_CODE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_BLIK_LIST_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_BLIK_LIST_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other getters, this one does a lookup only and no other work. Reading it has no
        /// side effect beyond the GetString call, so it can be read any number of times in any
        /// order relative to the other properties.
        /// </summary>
        public static string PAGE_PAYMENTS_DOWNLOAD {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_DOWNLOAD", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_INSTALLMENT_DEVICE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_INSTALLMENT_DEVICE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_INSTALLMENT_INVOICE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_INSTALLMENT_INVOICE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_ISSUE_DATE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_ISSUE_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MONTH_SUMMARY getters from here on form a group, one per kind of document named in
        /// the key: charge note, corrective invoice, credit note, interest note and so on. Each
        /// maps to exactly one key, so a new kind needs its own property and its own literal in the
        /// same pattern.
        /// </summary>
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_CHARGE_NOTE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_CHARGE_NOTE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_CONTAINS_CORRECTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_CONTAINS_CORRECTION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_CORRECTIVE_CHARGE_NOTE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_CORRECTIVE_CHARGE_NOTE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_CORRECTIVE_INVOICE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_CORRECTIVE_INVOICE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_CREDIT_NOTE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_CREDIT_NOTE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_INTEREST_NOTE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_INTEREST_NOTE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_INVOICE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_INVOICE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The paid-invoices description and title are two lookups. Reading both makes two
        /// GetString calls, each using the culture current at its own moment.
        /// </summary>
        public static string PAGE_PAYMENTS_PAID_INVOICES_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_PAID_INVOICES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_PAID_INVOICES_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_PAID_INVOICES_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// PAGE_PAYMENTS_MONTH_SUMMARY_PAID and PAGE_PAYMENTS_PAID further down are separate keys
        /// despite sharing a word. Changing the stored text of one leaves the other as it was.
        /// </summary>
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_PAID {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_PAID", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_PARTNER_NOTE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_PARTNER_NOTE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_MONTH_SUMMARY_SETTLEMENT {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_MONTH_SUMMARY_SETTLEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NO_UNPAID, OK_WAITING and WAITING description entries are alternatives that sit side
        /// by side. Nothing here tests invoice state to choose among them; the choice is made by
        /// whichever property a caller reads.
        /// </summary>
        public static string PAGE_PAYMENTS_NO_UNPAID_INVOICES_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_NO_UNPAID_INVOICES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_OK_WAITING_INVOICES_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_OK_WAITING_INVOICES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_WAITING_INVOICES_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_WAITING_INVOICES_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The title is split across LINE1 and LINE2, read by two independent getters. Nothing here
        /// joins them, so how the two lines are laid out together is decided by the code that reads
        /// both.
        /// </summary>
        public static string PAGE_PAYMENTS_NO_UNPAID_INVOICES_TITLE_LINE1 {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_NO_UNPAID_INVOICES_TITLE_LINE1", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_NO_UNPAID_INVOICES_TITLE_LINE2 {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_NO_UNPAID_INVOICES_TITLE_LINE2", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_NO_UNPAID_INVOICES_USAGE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_NO_UNPAID_INVOICES_USAGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// USAGE and USAGE_CHECK are two distinct keys with the same prefix. A lookup matches the
        /// whole literal, never a prefix, so reading USAGE never returns the USAGE_CHECK text.
        /// </summary>
        public static string PAGE_PAYMENTS_NO_UNPAID_INVOICES_USAGE_CHECK {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_NO_UNPAID_INVOICES_USAGE_CHECK", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_PAID {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_PAID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal ends in SECTION_TILE, and the lookup depends on that exact spelling.
        /// Altering any character of it, in the literal or in the stored key, makes the getter read
        /// a different key than the one it reads now.
        /// </summary>
        public static string PAGE_PAYMENTS_PAID_SECTION_TILE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_PAID_SECTION_TILE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_PAYMENT_DATE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_PAYMENT_DATE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_PAY_ONLINE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_PAY_ONLINE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_PROCESSING {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_PROCESSING", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_CARDS_LIST_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_CARDS_LIST_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_SETTINGS_INVOICE_TAB_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_SETTINGS_INVOICE_TAB_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_SETTINGS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_SETTINGS_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry sits among the payment entries, but the order of properties in the class has
        /// no effect on lookup. Each getter finds its entry by key alone, so properties can be
        /// moved or regrouped without changing what they return.
        /// </summary>
        public static string PAGE_SESSIONS_SETTINGS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_SESSIONS_SETTINGS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_SUMMARY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_SUMMARY_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_TO_PAY {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_TO_PAY", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_TRANSFER_DETAILS {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_TRANSFER_DETAILS", resourceCulture);
            }
        }
        
        /// <summary>
        /// This word is returned separately from PAGE_PAYMENTS_TRANSFER_DETAILS. The getter applies
        /// no styling and does not search the other string, so any matching of this word against
        /// the full text, or any underlining of it, is not done here.
        /// </summary>
        public static string PAGE_PAYMENTS_TRANSFER_DETAILS_UNDERLINED_WORD {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_TRANSFER_DETAILS_UNDERLINED_WORD", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_UNPAID {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_UNPAID", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENTS_UNPAID_SECTION_TILE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENTS_UNPAID_SECTION_TILE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The blocked-payment alert is stored as a message key and a title key, read by two
        /// getters. Changing one entry leaves the other as it was, since neither lookup depends on
        /// the other.
        /// </summary>
        public static string PAGE_PAYMENT_BLOCKED_ALERT_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_BLOCKED_ALERT_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_BLOCKED_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_BLOCKED_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_CARD_SAVED_LINK_TEXT {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_CARD_SAVED_LINK_TEXT", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_CHANGE_METHOD_BANK_TRANSFER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_CHANGE_METHOD_BANK_TRANSFER_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_CHANGE_METHOD_BLIK_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_CHANGE_METHOD_BLIK_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_CHANGE_METHOD_CHANGE_CARD_SUBTITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_CHANGE_METHOD_CHANGE_CARD_SUBTITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_CHANGE_METHOD_DEBIT_CARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_CHANGE_METHOD_DEBIT_CARD_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The error and success pairs that follow each use a TITLE key and a SUBTITLE key. These
        /// are four independent lookups; no getter picks error or success text from a payment
        /// result.
        /// </summary>
        public static string PAGE_PAYMENT_ERROR_SUBTITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_ERROR_SUBTITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_ERROR_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_ERROR_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SAVE_CARD_INFO_SUBTITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SAVE_CARD_INFO_SUBTITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SAVE_CARD_INFO_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SAVE_CARD_INFO_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUCCESS_SUBTITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUCCESS_SUBTITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUCCESS_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The top-up success entries are separate from the PAGE_PAYMENT_SUCCESS ones above. Text
        /// changed for one flow does not carry over to the other, because each property reads only
        /// its own key.
        /// </summary>
        public static string PAGE_TOPUP_SUCCESS_TITLE {
            get {
                return ResourceManager.GetString("PAGE_TOPUP_SUCCESS_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_TOPUP_SUCCESS_SUBTITLE {
            get {
                return ResourceManager.GetString("PAGE_TOPUP_SUCCESS_SUBTITLE", resourceCulture);
            }
        }

        public static string PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_COMMISSION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_COMMISSION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_INFO {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underlined part is its own entry, apart from the info text above it. As with the
        /// other split entries, any splitting or styling of the info text is not done here.
        /// </summary>
        public static string PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_INFO_UNDERLINED_PART {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_INFO_UNDERLINED_PART", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_RECHARGE_INFO {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_RECHARGE_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The acceptance text comes as PART1 and PART2, read by two getters. Each is a separate
        /// lookup with the culture current at that moment, so if the culture changes between the
        /// two reads, the halves come from different cultures.
        /// </summary>
        public static string PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_ACCEPT_PART1 {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_ACCEPT_PART1", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_ACCEPT_PART2 {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_ACCEPT_PART2", resourceCulture);
            }
        }

        /// <summary>
        /// The invoice and recharge variants of the acceptance text are distinct keys. Nothing here
        /// picks between them by payment type; the caller decides which property to read.
        /// </summary>
        public static string PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_INVOICE_ACCEPT {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_INVOICE_ACCEPT", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_RECHARGE_ACCEPT {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_RECHARGE_ACCEPT", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_PRIVACY_POLICY {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_PRIVACY_POLICY", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_REGULATIONS {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_REGULATIONS", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_DATA_CONTROLLER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_DATA_CONTROLLER_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The data-controller and service-allowance entries are title and description pairs. The
        /// RECHARGE description below is a third, separate key, not a formatted form of this one.
        /// </summary>
        public static string PAGE_PAYMENT_SUMMARY_DATA_CONTROLLER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_DATA_CONTROLLER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_SERVICE_ALLOWANCE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_SERVICE_ALLOWANCE_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_SERVICE_ALLOWANCE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_SERVICE_ALLOWANCE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_RECHARGE_SERVICE_ALLOWANCE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_RECHARGE_SERVICE_ALLOWANCE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_CHANGE_METHOD_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_CHANGE_METHOD_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_SUMMARY_CHANGE_METHOD_HEADER_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_SUMMARY_CHANGE_METHOD_HEADER_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PAYMENT_PAY_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_PAY_BUTTON_TITLE", resourceCulture);
            }
        }

        /// <summary>
        /// ORDER_AND_PAY and the plain PAY button title above are independent entries. Switching a
        /// button between them means reading a different property; neither getter inspects order
        /// state.
        /// </summary>
        public static string PAGE_PAYMENT_ORDER_AND_PAY_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PAYMENT_ORDER_AND_PAY_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_CORRECT_FINGER {
            get {
                return ResourceManager.GetString("PAGE_PIN_CORRECT_FINGER", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_HELP_CONTENT_AND {
            get {
                return ResourceManager.GetString("PAGE_PIN_HELP_CONTENT_AND", resourceCulture);
            }
        }
        
        /// <summary>
        /// The help content is stored under two suffixes, _AND and _IOS. The getters do no platform
        /// check, so each returns its own entry on any device and the caller chooses which one to
        /// read.
        /// </summary>
        public static string PAGE_PIN_HELP_CONTENT_IOS {
            get {
                return ResourceManager.GetString("PAGE_PIN_HELP_CONTENT_IOS", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_HELP_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PIN_HELP_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_LOCAL_AUTH_REASON {
            get {
                return ResourceManager.GetString("PAGE_PIN_LOCAL_AUTH_REASON", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the text is returned. No attempt count or limit is kept or compared here, so when
        /// this message applies is decided wholly outside these getters.
        /// </summary>
        public static string PAGE_PIN_MAX_ERROR {
            get {
                return ResourceManager.GetString("PAGE_PIN_MAX_ERROR", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_NEW_PIN_SET {
            get {
                return ResourceManager.GetString("PAGE_PIN_NEW_PIN_SET", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_PIN_ENTER {
            get {
                return ResourceManager.GetString("PAGE_PIN_PIN_ENTER", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_PIN_SETUP {
            get {
                return ResourceManager.GetString("PAGE_PIN_PIN_SETUP", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_PIN_SETUP_CONFIRM {
            get {
                return ResourceManager.GetString("PAGE_PIN_PIN_SETUP_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        /// The setup, confirm and mismatch entries are separate keys. The getters hold no state
        /// between calls, so reading one step's text does not advance or reset anything.
        /// </summary>
        public static string PAGE_PIN_PIN_SETUP_MISMATCH {
            get {
                return ResourceManager.GetString("PAGE_PIN_PIN_SETUP_MISMATCH", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_RESIGNATION_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PIN_RESIGNATION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_RESIGNATION_PIN_SET {
            get {
                return ResourceManager.GetString("PAGE_PIN_RESIGNATION_PIN_SET", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_RESIGNATION_SKIP {
            get {
                return ResourceManager.GetString("PAGE_PIN_RESIGNATION_SKIP", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_RESIGNATION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PIN_RESIGNATION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_SKIP {
            get {
                return ResourceManager.GetString("PAGE_PIN_SKIP", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PIN_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_USE_FINGERPRINT {
            get {
                return ResourceManager.GetString("PAGE_PIN_USE_FINGERPRINT", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_WRONG_FINGER {
            get {
                return ResourceManager.GetString("PAGE_PIN_WRONG_FINGER", resourceCulture);
            }
        }
        
        public static string PAGE_PIN_WRONG_PIN {
            get {
                return ResourceManager.GetString("PAGE_PIN_WRONG_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is separate from PAGE_PIN_WRONG_PIN. No counter is read here, so which of the
        /// two a screen shows depends entirely on which property the caller reads.
        /// </summary>
        public static string PAGE_PIN_WRONG_PIN_LAST {
            get {
                return ResourceManager.GetString("PAGE_PIN_WRONG_PIN_LAST", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_EXTENSION_CHOICE_ITEM_FOR {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_CHOICE_ITEM_FOR", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_EXTENSION_DESCRIPTION {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_EXTENSION_EXTEND_BUTTON_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_EXTEND_BUTTON_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_CREDIT {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_CREDIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bold part is returned apart from the credit alert text above it. Like the other
        /// split entries, it is a separate lookup, and the getter applies no emphasis.
        /// </summary>
        public static string PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_CREDIT_BOLD_PART {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_CREDIT_BOLD_PART", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_NO_FUNDS {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_NO_FUNDS", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_FAILED_INFO_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_DESC {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_DESC", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_SUCCESS_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_EXTENSION_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_EXTENSION_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_FERB_CARD_INFO {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_FERB_CARD_INFO", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_FERB_CARD_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_FERB_CARD_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The info message and info title are read independently. A missing entry for one has no
        /// effect on the other's lookup.
        /// </summary>
        public static string PAGE_PREPAID_INFO_MESSAGE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_INFO_MESSAGE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_INFO_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_INFO_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_ACCOUNT_BALANCE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_ACCOUNT_BALANCE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_AVAILABLE_AMOUNT {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_AVAILABLE_AMOUNT", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_CALL {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_CALL", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_FOUNDS {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_FOUNDS", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_PIGGY_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_PIGGY_BUTTON", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_PIGGY_EXPIRED {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_PIGGY_EXPIRED", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_PIGGY_NO_CASH {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_PIGGY_NO_CASH", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_PIGGY_TITLE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_PIGGY_TITLE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_PIGGY_TRANSFER_FUNDS_BUTTON {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_PIGGY_TRANSFER_FUNDS_BUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is passed with no arguments, so any amount this text may need is not inserted
        /// here; the stored string is returned as is.
        /// </summary>
        public static string PAGE_PREPAID_NUMBER_DETAIL_PIGGY_VALUE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_PIGGY_VALUE", resourceCulture);
            }
        }
        
        public static string PAGE_PREPAID_NUMBER_DETAIL_POCKET_ACTIVE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_POCKET_ACTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// A new entry takes the same shape as every getter in this class: static, getter only,
        /// literal equal to the name. It also needs a matching key in the resource data; without
        /// one the property still compiles, but each read returns whatever GetString gives for an
        /// unknown key.
        /// </summary>
        public static string PAGE_PREPAID_NUMBER_DETAIL_POCKET_DATA_UE {
            get {
                return ResourceManager.GetString("PAGE_PREPAID_NUMBER_DETAIL_POCKET_DATA_UE", resourceCulture);
            }
        }
    }
}
