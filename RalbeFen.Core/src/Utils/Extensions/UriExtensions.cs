/*
 * URL helpers for query handling, domain checks and deeplinks. DecodeQueryParameters turns a query
 * into a dictionary. AddParametersToLinkIfNotSet uses it to merge extra parameters, normalizes
 * their encoding and rebuilds the query with PrepareQueryFromParameters. CanOpenInternally decides
 * whether a link stays in the app by combining the http check, the domain checks and HasOpenMode.
 * The deeplink helpers forward to IDeeplinkService from the MvvmCross container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using RalbeFen.Core.Services.Deeplink;
using MvvmCross;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class UriExtensions
    {
        private const string DOMAIN = ".telco.example";
        private const string CYROVIK_PL_URL_DOMAIN = "telco.example";
        private const string OPEN_MODE_PARAM_KEY = "openMode";
        private const string OPEN_MODE_PARAM_VALUE = "external";

        public static Dictionary<string, string> DecodeQueryParameters(this Uri uri)
        {
            // Values are returned as they appear in Uri.Query, without URL decoding, and keys are
            // matched case-sensitively.
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }

            if (uri.Query.Length == 0)
            {
                return new Dictionary<string, string>();
            }

            // Splits on & or ;, and values that themselves contain '=' are joined back together. A
            // repeated key keeps all its values, joined by commas. Empty parameters are dropped, and
            // only the first '=' separates key from value, so "a==b" reads as a with value "=b".
            return uri.Query.TrimStart('?')
                .Split(new[] { '&', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(parameter => parameter.Split(new[] { '=' }, 2))
                .Where(s => s.Any())
                .GroupBy(
                    parts => parts[0],
                    parts => parts.Length > 2 ? string.Join("=", parts, 1, parts.Length - 1) :
                            parts.Length > 1 ? parts[1] : string.Empty)
                .ToDictionary(
                    grouping => grouping.Key,
                    grouping => string.Join(",", grouping));
        }

        public static bool IsValidHttpOrHttps(this string link)
        {
            bool isValidUri = Uri.TryCreate(link, UriKind.Absolute, out var uriResult);
            // Null, relative or malformed input gives false.
            return isValidUri && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
        }

        public static string AddParametersToLinkIfNotSet(this string link, Dictionary<string, string> additionalParameters)
        {
            static void EncodeNotEncodedQueryParameters(IDictionary<string, string> d)
            {
                // Each key and value is decoded and then encoded, so raw and already-encoded text
                // end up encoded once: both "a b" and "a%20b" become "a+b". Two keys that
                // normalize to the same text make ToDictionary throw.
                var normalized = d.ToDictionary(pair => NormalizeUrlEncoding(pair.Key), pair => NormalizeUrlEncoding(pair.Value));
                d.Clear();
                foreach (var item in normalized)
                    d.Add(item.Key, item.Value);
            }

            var uriBuilder = new UriBuilder(link);
            var queryParameters = uriBuilder.Uri.DecodeQueryParameters();

            // Parameters already in the link win; an additional parameter is added only when its
            // exact key is absent.
            foreach (var parameter in additionalParameters.Where(parameter => !queryParameters.ContainsKey(parameter.Key)))
            {
                queryParameters[parameter.Key] = parameter.Value;
            }

            EncodeNotEncodedQueryParameters(queryParameters);

            uriBuilder.Query = PrepareQueryFromParameters(queryParameters);

            if (uriBuilder.Uri.IsDefaultPort)
            {
                // Port -1 makes UriBuilder omit the port, so a link on its scheme's default port
                // comes back without one.
                uriBuilder.Port = -1;
            }

            return uriBuilder.ToString();
        }

        public static string GetCookieUrlDomain(this string link)
        {
            return CYROVIK_PL_URL_DOMAIN;
        }

        public static string GetCookieBaseDomain(this string link)
        {
            return DOMAIN;
        }

        public static bool CheckUrlDomain(this string url)
        {
            Uri.TryCreate(url, UriKind.Absolute, out var uri);

            // Matches the host exactly or as a subdomain, so "shop.telco.example" passes and
            // "othertelco.example" does not. An unparsable URL leaves uri null and fails.
            bool CheckDomain(string domain) =>
                uri?.Host == domain || uri?.Host.EndsWith($".{domain}") == true;

            if (CheckDomain(CYROVIK_PL_URL_DOMAIN))
            {
                return true;
            }

            return false;
        }

        public static bool CanOpenInternally(this string url)
        {
            if (url == null)
            {
                return false;
            }

            // Strings that are not http(s) URLs fall back to a plain substring search for the
            // domain anywhere in the text.
            if (!url.IsValidHttpOrHttps())
            {
                return url.DoesContainCyrovikDomain() && !url.HasOpenMode();
            }

            return url.CheckUrlDomain() && !url.HasOpenMode();
        }

        public static bool HasOpenMode(this string url)
        {
            // The whole URL is decoded first, so an encoded openMode parameter is still found.
            url = url.UrlDecode();

            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
                return false;

            if (!uri.TryDecodeQueryParameters(out var parameters))
                return false;

            // The value must equal "external" exactly. A repeated openMode key is joined into
            // "external,external" and does not match.
            return parameters.ContainsKey(OPEN_MODE_PARAM_KEY) && parameters[OPEN_MODE_PARAM_KEY] == OPEN_MODE_PARAM_VALUE;
        }

        public static Task HandleDeeplink(this string url)
        {
            // The service is resolved from the MvvmCross container on every call, so it must be
            // registered before either deeplink helper runs.
            return Mvx.IoCProvider.Resolve<IDeeplinkService>().Handle(url);
        }

        public static bool CanHandleDeeplink(this string url)
        {
            return Mvx.IoCProvider.Resolve<IDeeplinkService>().CanHandleDeeplink(url);
        }

        public static string UrlDecode(this string url)
        {
            return HttpUtility.UrlDecode(url);
        }

        private static bool DoesContainCyrovikDomain(this string url)
        {
            if (url == null)
                return false;

            if (url.Contains(CYROVIK_PL_URL_DOMAIN))
            {
                return true;
            }

            return false;
        }

        private static string PrepareQueryFromParameters(IReadOnlyDictionary<string, string> parameters)
        {
            // Produces "k1=v1&k2=v2" without a trailing ampersand, or an empty string when there
            // are no parameters. Values are written as given.
            StringBuilder queryBuilder = new StringBuilder(string.Empty);
            foreach (var item in parameters)
            {
                queryBuilder.Append($"{item.Key}={item.Value}&");
            }

            var query = queryBuilder.ToString();
            if (query.LastOrDefault() == '&')
            {
                query = query.Remove(query.Length - 1);
            }

            return query;
        }

        private static bool TryDecodeQueryParameters(this Uri uri, out Dictionary<string, string> parameters)
        {
            // Any exception during decoding yields false with an empty dictionary.
            try
            {
                parameters = uri.DecodeQueryParameters();
                return true;
            }
            catch (Exception)
            {
                parameters = new Dictionary<string, string>();
                return false;
            }
        }

        internal static string NormalizeUrlEncoding(string stringToEncode)
        {
            return HttpUtility.UrlEncode(HttpUtility.UrlDecode(stringToEncode));
        }
    }
}
