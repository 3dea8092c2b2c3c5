/*
 * Loads a URL into a WebView after clearing the app-wide cookie store and setting cookies for the
 * URL's domain. It sets an embedded-mode flag cookie, then an identity cookie if one is needed,
 * then any extra cookies, and finally loads the page with or without extra headers. The cookies
 * are set before LoadUrl so that the first request can carry them.
 */
using Android.Webkit;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Droid.Utils.Extensions
{
    public static class WebViewExtensions
    {
        public static void LoadRequest(this WebView webView, string url, bool isIdentityNeeded, string webIdentity,
            System.Collections.Generic.Dictionary<string, string> additionalHeaders = null,
            System.Collections.Generic.Dictionary<string, string> additionalCookies = null)
        {
            // A null or empty URL does nothing: no cookie is touched and nothing loads.
            if (string.IsNullOrEmpty(url)) return;

            var cookieManager = CookieManager.Instance;
            cookieManager.SetAcceptThirdPartyCookies(webView, true);
            cookieManager.SetAcceptCookie(true);
            // This clears every cookie in the shared store, not only this site's, so other
            // WebViews in the app lose theirs too.
            cookieManager.RemoveAllCookies(null);

            #region Adding additional cookies to webview
            // Each cookie is set against an address derived from the URL and scoped with a domain
            // attribute that is also derived from it.
            var cookieUrl = url.GetCookieUrlDomain();
            var cookieBaseDomain = url.GetCookieBaseDomain();
            Log.Debug(webView, $"url: {url}");
            Log.Debug(webView, $"OPL_EMBEDDED_MODE=true;domain={cookieBaseDomain}");
            cookieManager.SetCookie(cookieUrl, $"OPL_EMBEDDED_MODE=true;domain={cookieBaseDomain}");
            if (isIdentityNeeded)
            {
                if (string.IsNullOrEmpty(webIdentity))
                {
                    // When identity is required but none is given, the method stops without
                    // loading, and the embedded-mode cookie is left already set.
                    return;
                }
                // The log masks the identity value, but the cookie set below carries the real one.
                Log.Debug(webView, $"onlineCookie=***;path=/;domain={cookieBaseDomain}");
                cookieManager.SetCookie(cookieUrl, $"onlineCookie={webIdentity};path=/;domain={cookieBaseDomain}");
            }

            if (additionalCookies != null)
            {
                foreach (var (name, value) in additionalCookies)
                {
                    // Extra cookies are logged together with their values, and each one gets the
                    // same domain attribute.
                    Log.Debug(webView, $"{name}={value};domain={cookieBaseDomain}");
                    cookieManager.SetCookie(cookieUrl, $"{name}={value};domain={cookieBaseDomain}");
                }
            }
            #endregion

            // Headers, when given, are sent with this first load request only.
            if (additionalHeaders == null)
            {
                webView.LoadUrl(url);
                return;
            }
            webView.LoadUrl(url, additionalHeaders);
        }
    }
}
