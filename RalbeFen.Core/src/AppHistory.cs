/*
 * Persists a flat set of app-history values (login flags, rating prompt dates, push registration
 * flags, blocking info and the last recharge details) through the AppSettings store. Each property
 * passes straight through: the getter calls LoadObject with the property's name as key and a typed
 * fallback, and the setter calls SaveObject under the same key. The class itself holds no state,
 * so values outlive the process and no call order is needed. Related values, such as a rating date
 * and its version, are separate keys that callers must keep in step.
 */
#nullable enable
using System;
using Cheesebaron.MvxPlugins.Settings.Interfaces;
using RalbeFen.Api.Online.Extensions;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Registration;
using Microsoft.Extensions.Logging;
using MvvmCross;
using RalbeFen.Api.Online.Utils;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core
{
    /// <summary>
    /// Keys come from nameof, so renaming a property changes its storage key, and any value saved
    /// under the old name is no longer read.
    /// </summary>
    public static class AppHistory
    {
        public static DateTime? LastPushPermissionCheckDate
        {
            // A null fallback lets callers tell "never happened" apart from an actual date; every
            // DateTime? property here uses the same pattern.
            get => AppSettings.LoadObject<DateTime?>(nameof(LastPushPermissionCheckDate), null);
            set => AppSettings.SaveObject(nameof(LastPushPermissionCheckDate), value);
        }
        // We set this value only when user does a full login (ie. not on any fast login solutions)
        public static bool IsUserWheneverFullLoggedIn
        {
            get => AppSettings.LoadObject(nameof(IsUserWheneverFullLoggedIn), false);
            set => AppSettings.SaveObject(nameof(IsUserWheneverFullLoggedIn), value);
        }
        
        /// <summary>
        /// This flag is stored separately from the full-login flag, and setting one does not touch
        /// the other.
        /// </summary>
        public static bool IsUserWheneverQuickLoggedIn
        {
            get => AppSettings.LoadObject(nameof(IsUserWheneverQuickLoggedIn), false);
            set => AppSettings.SaveObject(nameof(IsUserWheneverQuickLoggedIn), value);
        }

        public static string? LastLoggedAppVersion
        {
            get => AppSettings.LoadObject<string?>(nameof(LastLoggedAppVersion), null);
            set => AppSettings.SaveObject(nameof(LastLoggedAppVersion), value);
        }

        public static DateTime? ErrorFreeSince
        {
            get => AppSettings.LoadObject<DateTime?>(nameof(ErrorFreeSince), null);
            set => AppSettings.SaveObject(nameof(ErrorFreeSince), value);
        }
        
        public static int ErrorFreeSessionCount
        {
            // The count starts at 0 when nothing is stored. Changing it means a read followed by a
            // write, which are two separate store calls.
            get => AppSettings.LoadObject(nameof(ErrorFreeSessionCount), 0);
            set => AppSettings.SaveObject(nameof(ErrorFreeSessionCount), value);
        }

        public static DateTime? LastAppRateSuggestion
        {
            get => AppSettings.LoadObject<DateTime?>(nameof(LastAppRateSuggestion), null);
            set => AppSettings.SaveObject(nameof(LastAppRateSuggestion), value);
        }
        
        public static DateTime? LastFinishedAppRateSuggestion
        {
            get => AppSettings.LoadObject<DateTime?>(nameof(LastFinishedAppRateSuggestion), null);
            set => AppSettings.SaveObject(nameof(LastFinishedAppRateSuggestion), value);
        }
        
        /// <summary>
        /// This version is stored independently of LastFinishedAppRateSuggestion, so assigning that
        /// date does not record a version.
        /// </summary>
        public static string? LastFinishedAppRateSuggestionVersion
        {
            get => AppSettings.LoadObject<string?>(nameof(LastFinishedAppRateSuggestionVersion), null);
            set => AppSettings.SaveObject(nameof(LastFinishedAppRateSuggestionVersion), value);
        }
        
        public static bool HasInitiatedExternalRegistration
        {
            get => AppSettings.LoadObject(nameof(HasInitiatedExternalRegistration), false);
            set => AppSettings.SaveObject(nameof(HasInitiatedExternalRegistration), value);
        }
        
        public static DateTime? LastChangeAccountFallbackDate
        {
            get => AppSettings.LoadObject<DateTime?>(nameof(LastChangeAccountFallbackDate), null);
            set => AppSettings.SaveObject(nameof(LastChangeAccountFallbackDate), value);
        }

        /// <summary>
        /// The whole TemporarilyBlockedInfo object is handed to SaveObject under one key, with null
        /// as the fallback when nothing has been saved.
        /// </summary>
        public static TemporarilyBlockedInfo? QuickRegistrationProcessBlockedInfo
        {
            get => AppSettings.LoadObject<TemporarilyBlockedInfo?>(nameof(QuickRegistrationProcessBlockedInfo), null);
            set => AppSettings.SaveObject(nameof(QuickRegistrationProcessBlockedInfo), value);
        }
         
        public static TemporarilyBlockedInfo? QuickLinkAccountBlockedInfo
        {
            get => AppSettings.LoadObject<TemporarilyBlockedInfo?>(nameof(QuickLinkAccountBlockedInfo), null);
            set => AppSettings.SaveObject(nameof(QuickLinkAccountBlockedInfo), value);
        }
        
        // If user recharges any number forced by usual recharge process (ie. user must be logged in), we store this value
        // in case of an anonymous recharge with this number, to auto-complete number and deactivate autofill.
        public static string? LastRechargedNumber
        {
            get => AppSettings.LoadObject<string?>(nameof(LastRechargedNumber), null);
            set => AppSettings.SaveObject(nameof(LastRechargedNumber), value);
        }

        /// <summary>
        /// The Telvilin and MsPush token flags use separate keys, so the send state for each
        /// destination is tracked on its own.
        /// </summary>
        public static bool IsFirebaseTokenSentToTelvilin
        {
            get => AppSettings.LoadObject(nameof(IsFirebaseTokenSentToTelvilin), false);
            set => AppSettings.SaveObject(nameof(IsFirebaseTokenSentToTelvilin), value);
        }
        
        public static bool AreNotificationsEnabledOnTelvilin
        {
            get => AppSettings.LoadObject(nameof(AreNotificationsEnabledOnTelvilin), false);
            set => AppSettings.SaveObject(nameof(AreNotificationsEnabledOnTelvilin), value);
        }        
        
        public static bool IsFirebaseTokenSentToMsPush
        {
            get => AppSettings.LoadObject(nameof(IsFirebaseTokenSentToMsPush), false);
            set => AppSettings.SaveObject(nameof(IsFirebaseTokenSentToMsPush), value);
        }
        
        public static decimal LastRechargeValue
        {
            // The fallback is the double 0.0 converted through the ToDecimal extension, which
            // gives a decimal zero when no recharge value is stored.
            get => AppSettings.LoadObject(nameof(LastRechargeValue), 0.0.ToDecimal());
            set => AppSettings.SaveObject(nameof(LastRechargeValue), value);
        }

        public static RechargeType LastRechargeType
        {
            // With nothing stored, the getter reports RechargeType.Recharge, so a first-time user
            // looks like a plain recharge.
            get => AppSettings.LoadObject(nameof(LastRechargeType), RechargeType.Recharge);
            set => AppSettings.SaveObject(nameof(LastRechargeType), value);
        }
    }
}
