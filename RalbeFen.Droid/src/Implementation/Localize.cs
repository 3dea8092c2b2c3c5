/*
 * Applies and detects the app's culture on Android. SetLocale sets one CultureInfo as both the
 * formatting culture and the UI culture, for the current thread and as the default for other
 * threads. GetCurrentCultureInfo reads the Java default locale and rewrites its underscore form as
 * a hyphenated tag. It then remaps tags that .NET rejects and tries a language-code fallback. If
 * that also fails, it settles on English.
 */
using System.Globalization;
using RalbeFen.Core.Model.Localization;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using System.Threading;
using Java.Util;

namespace RalbeFen.Droid.Implementation
{
    public class Localize : ILocalize
    {
        public void SetLocale(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            // Setting the defaults as well as the current thread makes threads that have no
            // culture of their own, such as thread-pool threads, use the same culture.
            CultureInfo.DefaultThreadCurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentUICulture = ci;
            Log.Debug(this,"CurrentCulture set: " + ci.Name);
        }

        public CultureInfo GetCurrentCultureInfo()
        {
            var androidLocale = Locale.Default;
            // Example: a Java locale of in_ID becomes "in-ID", which AndroidToDotnetLanguage maps
            // to "id-ID".
            var netLanguage = AndroidToDotnetLanguage(androidLocale.ToString().Replace("_","-"));
            
            try
                        {
                                        return new CultureInfo(netLanguage);
                        }
                        catch (CultureNotFoundException ex1)
                        {
                                var fallback = ToDotnetFallbackLanguage(new PlatformCulture(netLanguage));
                                Log.Debug(this,netLanguage + " failed, trying " +  fallback + " (" + ex1.Message + ")");

                                        try
                                        {
                                                return new CultureInfo(fallback);
                                        }
                                        catch (CultureNotFoundException ex2)
                                        {
                                                Log.Debug(this,netLanguage + " couldn't be set, using 'en' (" + ex2.Message + ")");
                                                // English is the last resort, so the method returns
                                                // a culture instead of letting
                                                // CultureNotFoundException escape.
                                                return new CultureInfo("en");
                                        }
                        }
        }

        string AndroidToDotnetLanguage(string androidLanguage)
        {
            Log.Debug(this,"Android Language:" + androidLanguage);
            var netLanguage = androidLanguage;
            //certain languages need to be converted to CultureInfo equivalent
            switch (androidLanguage)
            {
                case "in-ID":                       // Indonesian (Indonesia) "id-ID"
                        netLanguage = "id-ID";      // .NET does not recognize "in-ID"
                        break;
                // Swiss German with a region is mapped to the German (Switzerland) culture
                // "de-CH".
                case "gsw-CH":
                    netLanguage = "de-CH";
                    break;

            }
            Log.Debug(this,".NET Language/Locale:" + netLanguage);
            return netLanguage;
        }
        
        string ToDotnetFallbackLanguage(PlatformCulture platCulture)
        {
            Log.Debug(this,".NET Fallback Language:" + platCulture.LanguageCode);
            var netLanguage = platCulture.LanguageCode;
            switch (platCulture.LanguageCode)
            {
                case "gsw":
                    netLanguage = "de-CH";
                    break;
            }

            Log.Debug(this,".NET Fallback Language/Locale:" + netLanguage + " (application-specific)");
            return netLanguage;
        }
    }
}
