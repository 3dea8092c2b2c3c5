/*
 * Wraps the Firebase Remote Config singleton. The constructor initialises Firebase, sets the
 * minimum fetch interval from GlobalSettings and registers in-app defaults from an XML resource.
 * FetchRemoteConfig downloads remote values and activates them, and the getters read whichever
 * values are active for a key.
 */
using System;
using System.Threading.Tasks;
using Firebase;
using Firebase.RemoteConfig;
using RalbeFen.Core.Utils;
using MvvmCross;
using MvvmCross.Platforms.Android;

namespace RalbeFen.Droid.Implementation.RemoteConfig
{
    public class AndroidRemoteConfigService : IAndroidConfigService
    {
        public AndroidRemoteConfigService(IMvxAndroidGlobals androidGlobals)
        {
            FirebaseApp.InitializeApp(androidGlobals.ApplicationContext);
            var builder = new FirebaseRemoteConfigSettings.Builder();
            builder.SetMinimumFetchIntervalInSeconds(GlobalSettings.AppRemoteConfigCache.ValidTime);
            var configSettings = builder.Build();
            // Neither task is awaited, so the constructor returns before the settings and defaults
            // are applied.
            FirebaseRemoteConfig.Instance.SetConfigSettingsAsync(configSettings);
            FirebaseRemoteConfig.Instance.SetDefaultsAsync(Resource.Xml.defaultconfig);
        }

        public async Task FetchRemoteConfig()
        {
            try
            {
                // The cache expiration argument makes Firebase reuse cached values that are
                // younger than this interval instead of fetching again.
                await FirebaseRemoteConfig.Instance.FetchAsync(GlobalSettings.AppRemoteConfigCache.ValidTime);
                Log.Debug(this, "Remote Config fetched correctly.");
                // Activate runs only after a successful fetch; on failure the exception is logged
                // and swallowed, and the values already active stay in use.
                FirebaseRemoteConfig.Instance.Activate();
            }
            catch (Exception)
            {
                Log.Debug(this, "Warning: Remote Config NOT fetched.");
            }
        }

        public bool GetBooleanValue(string key) => FirebaseRemoteConfig.Instance.GetBoolean(key);
        public string GetStringValue(string key) => FirebaseRemoteConfig.Instance.GetString(key);
        /// <summary>
        /// GetLong returns a 64-bit value; the cast keeps the low 32 bits, so for example -1
        /// becomes 4294967295.
        /// </summary>
        public uint GetUIntValue(string key) => (uint) FirebaseRemoteConfig.Instance.GetLong(key);
    }
}
