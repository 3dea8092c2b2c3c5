/*
 * Builds and checks deeplinks that use the app's custom scheme, and decides whether an incoming
 * deeplink can be opened now. The three static properties are state shared across the app.
 * CanHandleDeeplink acts as a one-shot switch: once set to false, it makes the next check fail and
 * then resets itself. Deeplinks that cannot be opened right away are handed to
 * IDeeplinkService.StoreDeeplink.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Services.App;
using RalbeFen.Core.Services.Deeplink;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class DeeplinkHelper
    {
        public static string Deeplink { get; set; }

        public static bool CanHandleDeeplink { get; set; } = true;

        public static bool ShouldRestartApp { get; set; }

        public static bool CheckCanHandleDeeplinkAndRestartAppIfNecessary(string deeplink, IDeeplinkService deeplinkService)
        {
            // A false flag blocks just this one deeplink, and it is reset to true before returning
            // so that the next deeplink is checked normally.
            if (!CanHandleDeeplink)
            {
                CanHandleDeeplink = true; 
                return false;
            }

            var appService = MvvmCross.Mvx.IoCProvider.Resolve<IAppService>();
            // When the app needs a restart, the deeplink is stored rather than opened, and
            // CheckAppWasInBackground is called instead of stopping the background timer.
            if (appService.ShouldRestartApp())
            {
                deeplinkService.StoreDeeplink(deeplink);
                appService.CheckAppWasInBackground();

                return false;
            }

            appService.StopCheckingBackgroundTime();
            
            if (deeplinkService.CanHandleDeeplink(deeplink))
            {
                return true;
            }
            
            deeplinkService.StoreDeeplink(deeplink);

            return false;
        }

        public static string GenerateUrlWithParams(string uriHost, IDictionary<string, string> parameters)
        {
            // Only parameters after the "url" key are kept, and the "url" entry itself is dropped.
            // For example, a=1, url=x, b=2 with host h gives h?b=2. Order follows the dictionary's
            // enumeration.
            var appendToLastHostBefore = false;

            var dictionaryToDeeplink = new Dictionary<string, string>();

            var parametersList = parameters.ToList();
            foreach (var parametr in parametersList)
            {
                if (appendToLastHostBefore)
                {
                    dictionaryToDeeplink.Add(parametr.Key, parametr.Value);
                }

                if (parametr.Key.Equals("url"))
                {
                    appendToLastHostBefore = true;
                }
            }

            return DictionaryToUrlString(uriHost, dictionaryToDeeplink);
        }

        public static string PrepareDefaultSchemeDeeplinkUrl(string targetDeeplinkName, Dictionary<string, string> parameters = null)
        {
            var parametersFormatted = parameters?
                .Where(parameterPair => parameterPair.Value != null)
                .Aggregate(string.Empty,
                    (current, keyValues) =>
                        $"{current}{keyValues.Key}={keyValues.Value}&");

            // With null parameters the result still ends in "?". Entries with null values are
            // skipped, and the trailing "&" is trimmed.
            parametersFormatted ??= string.Empty;

            return "pl.dravarix://" +
                   $"{targetDeeplinkName}" +
                   $"?{parametersFormatted.TrimEnd('&')}";
        }

        public static string GetFullScheme(string target)
        {
            return !string.IsNullOrEmpty(target) ? "pl.dravarix://" + target : string.Empty;
        }

        public static string GetIdFromDeeplink(string deeplink, string target)
        {
            var prefix = "pl.dravarix://" + target;

            // A deeplink of prefix plus "?id=42" returns "42"; any other shape returns an empty
            // string.
            return deeplink.StartsWith(prefix + "?id=") ? deeplink.Replace(prefix, string.Empty).Replace("?id=", string.Empty) : string.Empty;
        }

        public static string DictionaryToUrlString(string prefix, Dictionary<string, string> dictionary)
        {
            // Uses "&" when the prefix already holds a "?". For example, "h" with a=1, b=2 gives
            // "h?a=1&b=2". With an empty dictionary, the added separator is trimmed away.
            var finalCharacter = prefix.Contains("?") ? "&" : "?";
            
            return dictionary.Aggregate(prefix + finalCharacter,
                        (current, keyValues) =>
                            $"{current}{keyValues.Key}={keyValues.Value}&").TrimEnd('&').TrimEnd('?');
        }
    }
}
