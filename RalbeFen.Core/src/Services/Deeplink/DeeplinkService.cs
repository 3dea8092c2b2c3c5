/*
 * Routes app deeplinks to screens, using one stored link string as shared state between the entry
 * points. Callers store a link, or pass one to Handle, and later call one of the Handle methods.
 * Each of these resolves a dynamic link first, parses the stored text into a DeeplinkProtocol, and
 * mostly clears the stored value before navigating, so a link normally runs once. ExecuteDeeplink
 * picks handling by the active user's login type: full password login, quick login, or none. Hosts
 * not handled by a fixed switch case go to strategies from the factory for that login type.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Deeplink.Strategies;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.Consents;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Vases;
using System.Collections.Generic;
using MvvmCross.Presenters.Hints;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Registration;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using RalbeFen.Core.Services.TelvilinPromotion;

namespace RalbeFen.Core.Services.Deeplink;

public class DeeplinkService : IDeeplinkService
{
    private readonly IMoNavigationService _navigationService;
    private readonly IUserService _userService;
    private readonly INotificationService _notificationService;
    private readonly IDynamicLinksService _dynamicLinksService;
    private readonly IPromotionCacheService _promotionCacheService;
    /// <summary>
    /// Holds the single pending link that every Handle method reads, rewrites after dynamic-link
    /// resolution and clears; the order of reads and clears in each method decides whether a link
    /// survives for a later handler.
    /// </summary>
    private readonly IStoredDeeplinkProvider _storedDeeplinkProvider;
    private readonly IDeeplinkStrategyFactory _deeplinkStrategyFactory;

    public DeeplinkService(IMoNavigationService navigationService, IUserService userService, INotificationService notificationService, IDynamicLinksService dynamicLinksService, IPromotionCacheService promotionCacheService, IStoredDeeplinkProvider storedDeeplinkProvider, IDeeplinkStrategyFactory deeplinkStrategyFactory)
    {
        _navigationService = navigationService;
        _userService = userService;
        _notificationService = notificationService;
        _dynamicLinksService = dynamicLinksService;
        _promotionCacheService = promotionCacheService;
        _storedDeeplinkProvider = storedDeeplinkProvider;
        _deeplinkStrategyFactory = deeplinkStrategyFactory;
    }

    /// <summary>
    /// Only this entry point passes forceFullLoginMainPresentationChange as true. The stored value
    /// is cleared after parsing and before execution, whatever the outcome. So a link that cannot
    /// be parsed, or whose navigation fails, is dropped rather than retried.
    /// </summary>
    public async Task Handle(string deeplink = "")
    {
        if (!string.IsNullOrEmpty(deeplink))
        {
            StoreDeeplink(deeplink);
        }

        // Must run before parsing, because it can replace the stored text with the resolved target
        // link.
        await CheckAndHandleDynamicLink();

        var deeplinkProtocol = GetDeeplinkProtocol();

        _storedDeeplinkProvider.StoredDeeplink = string.Empty;

        if (deeplinkProtocol == null)
        {
            return;
        }

        await ExecuteDeeplink(deeplinkProtocol, true);
    }

    public void StoreDeeplink(string deeplink)
    {
        _storedDeeplinkProvider.StoredDeeplink = deeplink;
    }

    /// <summary>
    /// Runs a stored link for an auto-logged user only when its host is in the list below. Any
    /// other host returns early without clearing, so the link stays stored for a later handler such
    /// as HandleStoredDeeplinkAndSetAsRead.
    /// </summary>
    public async Task HandleDeeplinkForAutoLogged()
    {
        if (string.IsNullOrEmpty(_storedDeeplinkProvider.StoredDeeplink))
        {
            return;
        }

        await CheckAndHandleDynamicLink();

        var deeplinkProtocol = GetDeeplinkProtocol();

        if (deeplinkProtocol == null
            || (deeplinkProtocol.Host != "registration"
                && deeplinkProtocol.Host != "login"
                && deeplinkProtocol.Host != "login_or_registration"
                && deeplinkProtocol.Host != "services"
                && deeplinkProtocol.Host != "services_category"
                && deeplinkProtocol.Host != "quick_selected_offers"
                && deeplinkProtocol.Host != "quick_discover"
                && deeplinkProtocol.Host != "quick_discover_offer"
                && deeplinkProtocol.Host != "service_details"
                && deeplinkProtocol.Host != "dispositions"
                && deeplinkProtocol.Host != "diagnostic_chat"
                && deeplinkProtocol.Host != "login_after_registration"))
        {
            return;
        }

        _storedDeeplinkProvider.StoredDeeplink = string.Empty;

        await ExecuteDeeplink(deeplinkProtocol);
    }

    /// <summary>
    /// Reads the stored link without clearing it. The "or" pattern binds to Host only, so the
    /// result is true when Host is either push light host and the parameters contain hashId. A
    /// push_light link without hashId returns false.
    /// </summary>
    public bool HasPushLight()
    {
        var deeplinkProtocol = GetDeeplinkProtocol();

        if (deeplinkProtocol is not null && deeplinkProtocol.Host is "push_light" or "push_light_web"
            && (deeplinkProtocol.Parameters?.ContainsKey("hashId") ?? false))
        {
            return true;
        }

        return false;
    }

    public string GetStoredDeeplink()
    {
        return _storedDeeplinkProvider.StoredDeeplink;
    }
    
    public void ClearStoredDeeplink()
    {
        _storedDeeplinkProvider.StoredDeeplink = string.Empty;
    }

    /// <summary>
    /// Marks the matching notification as read, then decides whether to navigate. The local named
    /// isUserLoggedIn starts true unless the target is LoginViewModel. A null protocol also makes
    /// it true. It stays true only if CheckIsForNotLoggedUser confirms the link, and then the link
    /// is cleared without navigating. In every other case the link is cleared and, if parsed,
    /// executed.
    /// </summary>
    public async Task HandleStoredDeeplinkAndSetAsRead()
    {
        if (string.IsNullOrEmpty(_storedDeeplinkProvider.StoredDeeplink))
        {
            return;
        }

        await CheckAndHandleDynamicLink();

        var deeplinkProtocol = GetDeeplinkProtocol();

        // Uses the stored text as it stands after dynamic-link resolution, before it is cleared
        // below.
        await _notificationService.ReadNotificationByDeeplink(_storedDeeplinkProvider.StoredDeeplink);

        var isUserLoggedIn = deeplinkProtocol?.TargetViewModel != typeof(LoginViewModel);
        if (isUserLoggedIn)
        {
            isUserLoggedIn = await CheckIsForNotLoggedUser(deeplinkProtocol);
        }

        if (isUserLoggedIn)
        {
            _storedDeeplinkProvider.StoredDeeplink = string.Empty;

            return;
        }

        _storedDeeplinkProvider.StoredDeeplink = string.Empty;

        if (deeplinkProtocol == null)
        {
            return;
        }

        await ExecuteDeeplink(deeplinkProtocol);
    }

    public bool IsMessageDetailsDeeplinkFromNotificationItem(NotificationActionType notificationActionType, string actionValue) => IsDeeplinkToGivenTarget(notificationActionType, actionValue, "message_details");

    /// <summary>
    /// Executes only links the notification service reports as meant for users who are not logged
    /// in. Other links, and links that fail to parse, are left stored.
    /// </summary>
    public async Task HandleForNotLoggedUser()
    {
        if (string.IsNullOrEmpty(_storedDeeplinkProvider.StoredDeeplink))
        {
            return;
        }

        await CheckAndHandleDynamicLink();

        var deeplinkProtocol = GetDeeplinkProtocol();

        if (deeplinkProtocol == null)
        {
            return;
        }

        if (await CheckIsForNotLoggedUser(deeplinkProtocol))
        {
            _storedDeeplinkProvider.StoredDeeplink = string.Empty;

            await ExecuteDeeplink(deeplinkProtocol);
        }
    }

    /// <summary>
    /// Rejects empty values, NotSpecified actions and message_details links. Otherwise the only
    /// remaining rejection is an OpenDeeplink push_light link without a number parameter. For
    /// example, "push_light" with only hashId returns false, but the same link sent as a
    /// non-OpenDeeplink action returns true.
    /// </summary>
    public bool CanExecuteDeeplink(NotificationActionType notificationActionType, string actionValue)
    {
        if (string.IsNullOrEmpty(actionValue)
            || notificationActionType == NotificationActionType.NotSpecified
            || IsMessageDetailsDeeplinkFromNotificationItem(notificationActionType, actionValue))
        {
            return false;
        }

        var deeplink = DeeplinkProtocol.FromUrl(actionValue);
        var hasPhoneNumber = notificationActionType != NotificationActionType.OpenDeeplink
                              || deeplink == null
                              || deeplink.Host != "push_light"
                              || (deeplink.Parameters?.ContainsKey("number") ?? false);

        return hasPhoneNumber;
    }

    /// <summary>
    /// Falls back to the stored link when none is passed. Checks keys in a fixed priority:
    /// businessId, billingAccountId, fixAccountId, mobileAccountCode. A link carrying both
    /// billingAccountId and mobileAccountCode yields a BillingAccountId target. It returns null
    /// when there are no parameters or none of these keys.
    /// </summary>
    public DeeplinkTarget GetTargetFromDeeplink(DeeplinkProtocol deeplinkProtocol = null)
    {
        if (deeplinkProtocol == null)
        {
            deeplinkProtocol = DeeplinkProtocol.FromUrl(_storedDeeplinkProvider.StoredDeeplink);
        }

        if (deeplinkProtocol?.Parameters == null)
        {
            return null;
        }

        if (deeplinkProtocol.Parameters.TryGetValue("businessId", out var businessId))
        {
            return new DeeplinkTarget() { TargetId = businessId, Type = DeeplinkTargetType.BusinessId };
        }

        if (deeplinkProtocol.Parameters.TryGetValue("billingAccountId", out var billingAccountId))
        {
            return new DeeplinkTarget() { TargetId = billingAccountId, Type = DeeplinkTargetType.BillingAccountId };
        }

        if (deeplinkProtocol.Parameters.TryGetValue("fixAccountId", out var fixAccountId))
        {
            return new DeeplinkTarget() { TargetId = fixAccountId, Type = DeeplinkTargetType.FixAccountId };
        }

        if (deeplinkProtocol.Parameters.TryGetValue("mobileAccountCode", out var mobileAccountCode))
        {
            return new DeeplinkTarget() { TargetId = mobileAccountCode, Type = DeeplinkTargetType.MobileAccountCode };
        }

        return null;
    }

    public Task<(ChangeAccountContext, string)> GetChangeAccountContextType(DeeplinkProtocol deeplinkProtocol = null)
    {
        var target = GetTargetFromDeeplink(deeplinkProtocol);

        return _userService.GetChangeAccountContextType(target);
    }

    /// <summary>
    /// Stores the link first so it can be picked up again after the account switch. For External
    /// contexts it asks for confirmation; cancelling or dismissing the alert (null result) clears
    /// the stored link and returns false. Otherwise it opens the full account list and returns
    /// true.
    /// </summary>
    public async Task<bool> TryChangeUserContext(ChangeAccountContext changeAccountContextType, string email, DeeplinkProtocol deeplinkProtocol = null)
    {
        if (deeplinkProtocol != null)
        {
            StoreDeeplink(deeplinkProtocol.Url);
        }

        if (changeAccountContextType == ChangeAccountContext.External)
        {
            var alertArgs = new AlertArgs(string.Format(Wording.DEEPLINK_CHANGE_ACCOUNT_DESC, email), AlertIcon.Info, Wording.DEEPLINK_CHANGE_ACCOUNT_TITLE, Wording.NEXT, Wording.CANCEL);
            var result = await _navigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);

            if (result == null || !result.IsFirstButtonClicked)
            {
                ClearStoredDeeplink();
                return false;
            }
        }

        await _navigationService.Navigate<ChangeAccountViewModel, AccountContextTypeArgs>(new AccountContextTypeArgs(AccountContextType.ALL_ACCOUNT));

        return true;
    }

    /// <summary>
    /// The listed hosts need a logged-in user. Any other host, known or not, is reported as
    /// handleable. Empty or unparsable links are not.
    /// </summary>
    public bool CanHandleDeeplink(string deeplink)
    {
        if (string.IsNullOrEmpty(deeplink))
        {
            return false;
        }

        var urlProtocol = DeeplinkProtocol.FromUrl(deeplink);

        if (urlProtocol == null)
        {
            return false;
        }

        switch (urlProtocol.Host)
        {
            case "dashboard":
            case "discover":
            case "contact":
            case "menu":
            case "shop":
            case "discover_offer":
            case "discover_gift_offer":
            case "discover_voucher_gift_offer":
            case "paid_payments":
            case "services":
            case "services_category":
            case "service_details":
            case "service_details_gb_donations":
            case "usages":
            case "accounts":
            case "offer_call_me_back":
            case "message_details":
            case "recharges":
            case "payments":
            case "consents":
            case "consent_details":
            case "security":
            case "messages":
            case "settings":
            case "consents_for_offer":
            case "webview":
            case "webview_with_params":
            case "diagnostics":
            case "push_light_web":
            case "login":
            case "login_or_registration":
            case "registration":
            case "selected_offers":
            case "quick_selected_offers":
            case "quick_discover":
            case "quick_discover_offer":
            case "dispositions":
            case "diagnostic_chat":
                return _userService.ActiveUser != null;
            default:
                return true;
        }
    }

    /// <summary>
    /// Parses actionValue once per host checked, so up to three times. The result is true only for
    /// OpenDeeplink actions whose host matches one of the three gift or donation hosts.
    /// </summary>
    public bool IsDeeplinkToSpecialTelvilinOffer(NotificationActionType notificationActionType, string actionValue)
    {
        return IsDeeplinkToGivenTarget(notificationActionType, actionValue, "discover_gift_offer")
               || IsDeeplinkToGivenTarget(notificationActionType, actionValue, "discover_voucher_gift_offer")
               || IsDeeplinkToGivenTarget(notificationActionType, actionValue, "service_details_gb_donations");
    }

    /// <summary>
    /// Clears the stored link before reading the id, so a second call returns an empty string.
    /// Missing parameters or a missing id key also give an empty string, not null.
    /// </summary>
    public string GetConsentDetailsId()
    {
        var deeplinkProtocol = GetDeeplinkProtocol();

        ClearStoredDeeplink();

        if (deeplinkProtocol?.Parameters == null) return string.Empty;

        var hasConsentId = deeplinkProtocol.Parameters.ContainsKey("id");
        return hasConsentId ? deeplinkProtocol.Parameters["id"] : string.Empty;
    }

    /// <summary>
    /// Has a side effect: when the link qualifies, it removes the notification matching the stored
    /// text. Callers must call it before they clear the stored link.
    /// </summary>
    private async Task<bool> CheckIsForNotLoggedUser(DeeplinkProtocol protocol)
    {
        if (protocol == null)
        {
            return false;
        }

        var isForNotLoggedUser = _notificationService.IsDeeplinkForNotLoggedUser(protocol);

        if (!isForNotLoggedUser)
        {
            return false;
        }

        await _notificationService.RemoveNotificationByDeeplink(_storedDeeplinkProvider.StoredDeeplink);

        return true;
    }

    /// <summary>
    /// When the stored text contains the dynamic-link marker string, it replaces the stored value
    /// with the link returned by the dynamic links service.
    /// </summary>
    private async Task CheckAndHandleDynamicLink()
    {
        if (_storedDeeplinkProvider.StoredDeeplink.Contains("app-links.example"))
        {
            var deeplink = await _dynamicLinksService.HandleDynamicLink(_storedDeeplinkProvider.StoredDeeplink);

            StoreDeeplink(deeplink);
        }
    }

    private bool CanHandle()
    {
        return !string.IsNullOrEmpty(_storedDeeplinkProvider.StoredDeeplink);
    }

    /// <summary>
    /// Returns null for an empty or null stored value without calling the parser. Otherwise it
    /// returns whatever FromUrl gives, which callers also treat as possibly null.
    /// </summary>
    private DeeplinkProtocol GetDeeplinkProtocol()
    {
        return CanHandle()
            ? DeeplinkProtocol.FromUrl(_storedDeeplinkProvider.StoredDeeplink)
            : null;
    }

    /// <summary>
    /// Runs in a fixed order: optional promotion cache reset, login-specific handling, then the
    /// common hosts. A full-login link that needs an account switch stops before common handling.
    /// Quick-login links and links with no active user always reach HandleCommonDeeplinks. Any
    /// exception, including a failed id parse in faq_details, is logged and swallowed.
    /// </summary>
    private async Task ExecuteDeeplink(DeeplinkProtocol deeplinkProtocol, bool forceFullLoginMainPresentationChange = false)
    {
        try
        {
            await ClearPromotionsCacheIfContainsRelevantParameter(deeplinkProtocol);
            
            var activeUser = _userService.ActiveUser;

            if (activeUser != null)
            {
                if (activeUser.LoginType == LoginType.LOGIN_PASSWORD)
                {
                    var isDeeplinkForOtherUser = await HandleDeeplinkForFullLoggedUser(deeplinkProtocol,
                        forceFullLoginMainPresentationChange);

                    if (isDeeplinkForOtherUser) return;
                }
                else
                {
                    await HandleDeeplinkForQuickLoggedUser(deeplinkProtocol, forceFullLoginMainPresentationChange);
                }
            }

            await HandleCommonDeeplinks(deeplinkProtocol);
        }
        catch (Exception)
        {
            Log.Debug(null, $"Cannot execute deeplink for: {deeplinkProtocol.Host}", nameof(ExecuteDeeplink));
        }
    }

    /// <summary>
    /// Example: clearPromotionsCache=true or True empties the cache. "false", "yes" or a missing
    /// key leave it untouched, because the key must exist and bool.TryParse must succeed with a
    /// true value.
    /// </summary>
    private async Task ClearPromotionsCacheIfContainsRelevantParameter(DeeplinkProtocol deeplinkProtocol)
    {
        var clearCache = false;
        var hasClearCacheParam = (deeplinkProtocol.Parameters ?? new Dictionary<string, string>())
            .TryGetValue("clearPromotionsCache", out var clearCacheValue)
            && bool.TryParse(clearCacheValue, out clearCache);
        
        if (hasClearCacheParam && clearCache)
        {
            await _promotionCacheService.RemoveCachedResponse();
        }
    }    
    /// <summary>
    /// Runs for every executed link that was not redirected to an account switch, so these hosts
    /// work with or without a logged-in user.
    /// </summary>
    private async Task HandleCommonDeeplinks(DeeplinkProtocol deeplinkProtocol)
    {
        switch (deeplinkProtocol.Host)
        {
            case "click_2_call":
                await HandleDeeplinkWithClick2Call();
                break;
            case "remind_password":
                await _navigationService.Navigate(deeplinkProtocol.TargetViewModel);
                break;
            case "faq":
                await _navigationService.Navigate(deeplinkProtocol.TargetViewModel);
                break;
            case "faq_details":
                // A faq_details link without an id is ignored. A non-numeric id makes int.Parse
                // throw, and the catch in ExecuteDeeplink then logs it.
                if (deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.ContainsKey("id"))
                {
                    break;
                }

                await _navigationService.Navigate<ViewModel.Login.FaqQuestionViewModel, int>(
                    int.Parse(deeplinkProtocol.Parameters["id"]));
                break;
            default:
                // The factory may return null for a host, and then the link does nothing here.
                var strategy = _deeplinkStrategyFactory.GetStrategy(deeplinkProtocol.Host, DeeplinkTargetLoginType.Common);
                if (strategy != null)
                {
                    await strategy.Handle(deeplinkProtocol, false);
                }
                break;
        }
    }

    private async Task HandleDeeplinkForQuickLoggedUser(DeeplinkProtocol deeplinkProtocol, bool forceFullLoginMainPresentationChange)
    {
        switch (deeplinkProtocol.Host)
        {
            // A quick-logged user with a known email is sent to the login screen with that email.
            // Without an email, the user starts registration.
            case "registration":
            case "login_or_registration":
                var email = _userService.ActiveUser?.Email;
                
                if (!string.IsNullOrEmpty(email))
                {
                    await _navigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(new LoginArgs(false, true, _userService.ActiveUser?.Email, false));
                }
                else
                {
                    await _navigationService.Navigate<RegistrationEmailViewModel>();
                }
                
                break;
            case "services":
                // Resets the page stack to the quick menu first, then opens services for the
                // active product. This assumes ActiveUser and ActiveProduct are set.
                await _navigationService.ChangePresentation(new MvxPagePresentationHint(typeof(QuickMenuViewModel)));
                await _navigationService.Navigate<VasesViewModel, string>(_userService.ActiveUser.ActiveProduct
                    .ProductId);
                break;
            case "login":
                await _navigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(
                    new LoginArgs(false, true, _userService.ActiveUser?.Email, false));
                break;
            default:
                var quickStrategy = _deeplinkStrategyFactory.GetStrategy(deeplinkProtocol.Host, DeeplinkTargetLoginType.Quick);
                if (quickStrategy != null)
                {
                    await quickStrategy.Handle(deeplinkProtocol, forceFullLoginMainPresentationChange);
                }
                break;
        }
    }

    /// <summary>
    /// Returns true only when the link targets another account context, after starting the account
    /// change. The caller then skips common handling, because the link has been stored again for
    /// after the switch.
    /// </summary>
    private async Task<bool> HandleDeeplinkForFullLoggedUser(DeeplinkProtocol deeplinkProtocol, bool forceFullLoginMainPresentationChange)
    {
        var (changeAccountContextType, email) = await GetChangeAccountContextType(deeplinkProtocol);

        if (changeAccountContextType != ChangeAccountContext.None)
        {
            await TryChangeUserContext(changeAccountContextType, email, deeplinkProtocol);

            return true;
        }

        switch (deeplinkProtocol.Host)
        {
            case "paid_payments":
                // Passes the fixed argument 1 to the payments screen.
                await _navigationService.Navigate<PaymentsViewModel, int?>(
                    1);
                break;
            case "services":
                await _navigationService.ChangePresentation(new MvxPagePresentationHint(typeof(MenuViewModel)));
                await _navigationService.Navigate<VasesViewModel>();
                break;
            case "accounts":
                await _navigationService.Navigate<ChangeAccountViewModel, AccountContextTypeArgs>(
                    new AccountContextTypeArgs(AccountContextType.ALL_ACCOUNT));
                break;
            case "payments":
            case "consents":
            case "security":
            case "messages":
                await _navigationService.Navigate(deeplinkProtocol.TargetViewModel);
                break;
            case "settings":
                // Resets to the main menu page before opening the settings target, as the services
                // case does for VasesViewModel.
                await _navigationService.ChangePresentation(new MvxPagePresentationHint(typeof(MenuViewModel)));
                await _navigationService.Navigate(deeplinkProtocol.TargetViewModel);
                break;
            case "consents_for_offer":
                await _navigationService.Navigate<ConsentsViewModel, bool, ConsentsResult>(true);
                break;
            default:
                var strategy = _deeplinkStrategyFactory.GetStrategy(deeplinkProtocol.Host, DeeplinkTargetLoginType.Full);
                if (strategy != null)
                {
                    await strategy.Handle(deeplinkProtocol, forceFullLoginMainPresentationChange);
                }
                break;
        }

        return false;
    }

    private async Task HandleDeeplinkWithClick2Call()
    {
        await _navigationService.Navigate<CallViewModel, CallArgs>(new CallArgs(ContactProcessType.Registration));
    }

    /// <summary>
    /// Only OpenDeeplink actions with a non-empty value can match. The parsed host must equal
    /// target exactly, so unparsable links never match.
    /// </summary>
    private static bool IsDeeplinkToGivenTarget(
        NotificationActionType notificationActionType,
        string actionValue,
        string target)
    {
        if (notificationActionType != NotificationActionType.OpenDeeplink || string.IsNullOrEmpty(actionValue))
        {
            return false;
        }

        var deeplink = DeeplinkProtocol.FromUrl(actionValue);

        if (deeplink == null)
        {
            return false;
        }

        var isDiscoverOfferTarget = deeplink.Host == target;

        return isDiscoverOfferTarget;
    }
}
