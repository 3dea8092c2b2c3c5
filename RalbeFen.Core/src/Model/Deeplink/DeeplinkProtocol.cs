/*
 * Turns an incoming URL into a deeplink description. FromUrl checks that the URL is absolute and
 * extracts a host name from one of three URL shapes. If that gives nothing, it tries a nested
 * absolute URL in the link query parameter instead. It then normalizes the host, maps it to a view
 * model type and decodes the query parameters. The helpers only compute strings or types and share
 * no state, and each call builds a fresh instance. When no host can be found the result is null,
 * never a partly filled object.
 */
using System.Web;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.Contact;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using RalbeFen.Core.ViewModel.Payments;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Core.ViewModel.Consents;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Messages;
using RalbeFen.Core.ViewModel.Registration;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Core.ViewModel.Shop;
using RalbeFen.Core.ViewModel.Usage;

namespace RalbeFen.Core.Model.Deeplink;

public class DeeplinkProtocol : IDeeplinkProtocol
{
    /// <summary>
    /// Query key that is read only when the URL itself yields no host.
    /// </summary>
    private const string LINK = "link";
    private const string UNIVERSAL_LINKS_DOMAIN = "mobileapp.example";

    public string Host { get; private set; }
    /// <summary>
    /// Stays null when the URL has no query string.
    /// </summary>
    public Dictionary<string, string> Parameters { get; private set; }
    /// <summary>
    /// Null when the normalized host is not one of the known names.
    /// </summary>
    public Type TargetViewModel { get; private set; }
    public string Url { get; private set; }

    /// <summary>
    /// Returns null for a URL that is not absolute or has no usable host. Otherwise Host,
    /// TargetViewModel and Url are always set, and Parameters is set only when a query is present.
    /// </summary>
    public static DeeplinkProtocol FromUrl(string url)
    {
        var protocol = new DeeplinkProtocol();

        if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
        {
            return null;
        }

        var host = GetHost(uri);
        // The link parameter is consulted only when the direct host came back empty.
        host = GetHostIfWasEmpty(host, uri);

        if (string.IsNullOrEmpty(host))
        {
            return null;
        }

        // Removes every slash and lower-cases the rest, so "/Dashboard_Detail/" becomes
        // "dashboard_detail" and matches the lowercase switch labels; a path such as "/a/b"
        // becomes "ab".
        protocol.Host = host.Replace("/", string.Empty).ToLower();
        protocol.TargetViewModel = GetTargetViewModel(protocol.Host);

        if (!string.IsNullOrEmpty(uri.Query))
        {
            protocol.Parameters = uri.DecodeQueryParameters();
        }

        // The original URL is stored, not the nested one taken from the link parameter.
        protocol.Url = url;

        return protocol;
    }

    private static string GetHostIfWasEmpty(string host, Uri uri)
    {
        if (!string.IsNullOrEmpty(host))
        {
            return host;
        }

        // ParseQueryString URL-decodes values, so a percent-encoded nested URL arrives usable; a
        // missing key gives null.
        var queryHost = HttpUtility.ParseQueryString(uri.Query)[LINK];

        // The nested value must be an absolute URL; a relative or malformed one yields no host.
        return string.IsNullOrEmpty(queryHost) || !Uri.TryCreate(queryHost, UriKind.Absolute, out var nestedUri)
            ? host
            : GetHost(nestedUri);
    }


    /// <summary>
    /// Tries the known-prefix universal-link path first, then the appmo host-plus-path form, then
    /// the custom scheme; any other URL gives an empty string.
    /// </summary>
    private static string GetHost(Uri uri)
    {
        // Both the domain and a known path prefix must match; the matched prefix is then removed
        // from the path with Replace.
        if (uri.Host.Contains(GetUniversalLinksUrl()) && CheckUniversalLinksKeys(uri, out var universalLinksKey))
        {
            return uri.AbsolutePath.Replace(universalLinksKey, string.Empty);
        }

        if ((uri.Host + uri.AbsolutePath).StartsWith("www.mobileapp.example/appmo/"))
        {
            return uri.AbsolutePath.Substring("/appmo".Length);
        }

        if (uri.Scheme == "pl.dravarix")
        {
            return uri.Host;
        }

        return string.Empty;
    }

    private static string GetUniversalLinksUrl()
    {
        return UNIVERSAL_LINKS_DOMAIN;
    }

    private static bool CheckUniversalLinksKeys(Uri uri, out string matchingKey)
    {
        // Takes the first key, in collection order, that the path starts with, so when keys share
        // a prefix the earlier one wins.
        var key = DeeplinkConst.UniversalLinksKeys.FirstOrDefault(uri.AbsolutePath.StartsWith);
        // Empty instead of null when nothing matches, so callers get a non-null out value.
        matchingKey = key ?? string.Empty;
        return key != null;
    }

    /// <summary>
    /// Exact, case-sensitive match on the normalized host. Several aliases map to one type, and any
    /// unknown host gives null.
    /// </summary>
    private static Type? GetTargetViewModel(string host)
    {
        try
        {
            return host switch
            {
                "quick_superghost"
                or "superghost"
                or "dashboard" => typeof(DashboardViewModel),
                "dashboard_detail" => typeof(ProductDashboardViewModel),
                "accounts" => typeof(ChangeAccountViewModel),
                "discover" => typeof(DiscoverViewModel),
                "discover_offer" => typeof(OfferDetailsViewModel),
                "quick_discover_offer" => typeof(QuickOfferDetailsViewModel),
                "discover_gift_offer" => typeof(GiftOfferDetailsViewModel),
                "discover_voucher_gift_offer" => typeof(VoucherGiftOfferDetailsViewModel),
                "services" => typeof(VasesViewModel),
                "services_category" => typeof(VasesCategoryViewModel),
                "service_details" => typeof(VasDetailsViewModel),
                "service_details_gb_donations" => typeof(VasDetailsGbDonationViewModel),
                "recharges" => typeof(RechargeViewModel),
                "shop" => typeof(ShopViewModel),
                "payments"
                or "paid_payments" => typeof(PaymentsViewModel),
                "settings" => typeof(SettingsViewModel),
                "consents"
                or "consents_for_offer" => typeof(ConsentsViewModel),
                "consent_details" => typeof(ConsentDetailsViewModel),
                "security" => typeof(SecurityViewModel),
                "contact" => typeof(ContactViewModel),
                "menu" => typeof(MenuViewModel),
                "offer_call_me_back" => typeof(OfferCallMeBackChooseNumberViewModel),
                "message_details" => typeof(MessagesDetailsViewModel),
                "messages" => typeof(MessagesViewModel),
                "faq" => typeof(FaqViewModel),
                "faq_details" => typeof(FaqQuestionViewModel),
                "click_2_call" => typeof(CallViewModel),
                "chat" => typeof(ChatViewModel),
                "remind_password" => typeof(RemindPasswordViewModel),
                "registration" => typeof(RegistrationEmailViewModel),
                "webview"
                or "webview_with_params"
                or "push_light_web" => typeof(InternalWebViewModel),
                "usages" => typeof(UsageViewModel),
                "login"
                or "login_after_registration"
                or "login_or_registration" => typeof(LoginViewModel),
                "selected_offers" => typeof(SelectedOffersViewModel),
                "quick_discover" => typeof(QuickDiscoverViewModel),
                _ => null
            };
        }
        catch (Exception)
        {
            Log.Debug(null, $"Cannot identify deeplink destination page for: {host}");
            return null;
        }
    }
}
