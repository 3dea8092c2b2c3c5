/*
 * Holds one shared static instance per deeplink target, each built from the host string it
 * answers. Five hosts appear twice, once on a plain target and once on a Quick one, while other
 * Quick targets have hosts of their own. The instances are created once at type initialization and
 * every caller shares the same objects.
 */
using RalbeFen.Core.Model.Deeplink.Targets;

namespace RalbeFen.Core.Model;

/// <summary>
/// The deeplink targets, keyed by the link host they answer (lowercase, as DeeplinkProtocol
/// gives it). Targets of one host differ by login type.
/// </summary>
public static class DeeplinkConst
{
    /// <summary>
    /// Path prefixes of universal links that carry a target after them.
    /// </summary>
    public static readonly string[] UniversalLinksKeys = { "/app/" };

    public static readonly ChatDeeplinkTarget ChatDeeplinkTarget = new("chat");
    public static readonly ConsentDetailsDeeplinkTarget ConsentDetailsDeeplinkTarget = new("consent_details");
    public static readonly ContactDeeplinkTarget ContactDeeplinkTarget = new("contact");
    /// <summary>
    /// Answers the host security, which does not echo the type name, so search by host when tracing
    /// this target.
    /// </summary>
    public static readonly CyvaDexSecurityDetailsDeeplinkTarget CyvaDexSecurityDetailsDeeplinkTarget = new("security");
    public static readonly DashboardDeeplinkTarget DashboardDeeplinkTarget = new("dashboard");
    public static readonly DashboardDetailsDeeplinkTarget DashboardDetailsDeeplinkTarget = new("dashboard_detail");
    public static readonly DiagnosticChatDeeplinkTarget DiagnosticChatDeeplinkTarget = new("diagnostic_chat");
    public static readonly DiagnosticsDeeplinkTarget DiagnosticsDeeplinkTarget = new("diagnostics");
    public static readonly DialerDeeplinkTarget DialerDeeplinkTarget = new("dialer");
    public static readonly DiscoverDeeplinkTarget DiscoverDeeplinkTarget = new("discover");
    public static readonly DispositionsDeeplinkTarget DispositionsDeeplinkTarget = new("dispositions");
    public static readonly EmailDeeplinkTarget EmailDeeplinkTarget = new("email");
    /// <summary>
    /// This field drops the DeeplinkTarget suffix, as do UsageTarget and VoucherGiftOfferTarget;
    /// search for them by type name.
    /// </summary>
    public static readonly GiftOfferDeeplinkTarget GiftOfferTarget = new("discover_gift_offer");
    public static readonly LoginAfterRegistrationDeeplinkTarget LoginAfterRegistrationDeeplinkTarget = new("login_after_registration");
    public static readonly MenuDeeplinkTarget MenuDeeplinkTarget = new("menu");
    public static readonly MessageDetailsDeeplinkTarget MessageDetailsDeeplinkTarget = new("message_details");
    public static readonly NotificationsPermissionDeeplinkTarget NotificationsPermissionDeeplinkTarget = new("notifications_permission");
    public static readonly OfferCallMeBackDeeplinkTarget OfferCallMeBackDeeplinkTarget = new("offer_call_me_back");
    /// <summary>
    /// Its Quick counterpart uses a separate host, quick_discover_offer, unlike the pairs that
    /// share one host.
    /// </summary>
    public static readonly OfferDetailsDeeplinkTarget OfferDetailsDeeplinkTarget = new("discover_offer");
    public static readonly PushLightDeeplinkTarget PushLightDeeplinkTarget = new("push_light");
    public static readonly PushLightWebDeeplinkTarget PushLightWebDeeplinkTarget = new("push_light_web");
    /// <summary>
    /// Distinct host from discover, so this pair does not share a link.
    /// </summary>
    public static readonly QuickDiscoverDeeplinkTarget QuickDiscoverDeeplinkTarget = new("quick_discover");
    /// <summary>
    /// Shares dispositions with DispositionsDeeplinkTarget; changing one host without the other
    /// splits the pair.
    /// </summary>
    public static readonly QuickDispositionsDeeplinkTarget QuickDispositionsDeeplinkTarget = new("dispositions");
    public static readonly QuickOfferDetailsDeeplinkTarget QuickOfferDetailsDeeplinkTarget = new("quick_discover_offer");
    /// <summary>
    /// Shares recharges with RechargesDeeplinkTarget; keep both strings identical when editing.
    /// </summary>
    public static readonly QuickRechargesDeeplinkTarget QuickRechargesDeeplinkTarget = new("recharges");
    /// <summary>
    /// Shares selected_offers with SelectedOffersDeeplinkTarget; both must change together.
    /// </summary>
    public static readonly QuickSelectedOffersDeeplinkTarget QuickSelectedOffersDeeplinkTarget = new("selected_offers");
    /// <summary>
    /// Shares service_details with ServiceDetailsDeeplinkTarget; keep the pair in step.
    /// </summary>
    public static readonly QuickServiceDetailsDeeplinkTarget QuickServiceDetailsDeeplinkTarget = new("service_details");
    /// <summary>
    /// Shares services_category with ServicesCategoryDeeplinkTarget; edit both hosts together.
    /// </summary>
    public static readonly QuickServicesCategoryDeeplinkTarget QuickServicesCategoryDeeplinkTarget = new("services_category");
    public static readonly RechargesDeeplinkTarget RechargesDeeplinkTarget = new("recharges");
    public static readonly SelectedOffersDeeplinkTarget SelectedOffersDeeplinkTarget = new("selected_offers");
    public static readonly ServiceDetailsDeeplinkTarget ServiceDetailsDeeplinkTarget = new("service_details");
    public static readonly ServiceDetailsGbDonationDeeplinkTarget ServiceDetailsGbDonationDeeplinkTarget = new("service_details_gb_donations");
    public static readonly ServicesCategoryDeeplinkTarget ServicesCategoryDeeplinkTarget = new("services_category");
    public static readonly ShopDeeplinkTarget ShopDeeplinkTarget = new("shop");
    public static readonly SmsDeeplinkTarget SmsDeeplinkTarget = new("sms");
    public static readonly StandardWebViewDeeplinkTarget StandardWebViewDeeplinkTarget = new("webview");
    public static readonly UsageDeeplinkTarget UsageTarget = new("usages");
    public static readonly VoucherGiftOfferDeeplinkTarget VoucherGiftOfferTarget = new("discover_voucher_gift_offer");
    public static readonly WebViewWithParamsDeeplinkTarget WebViewWithParamsDeeplinkTarget = new("webview_with_params");
}
