/*
 * Integer codes for fingerprint authentication errors and for help messages during a scan. Every
 * value is explicit, so a raw int converts to the member of the same value by a cast. An int that
 * matches no listed value still casts, but has no name.
 */
using Android.Content;
using Android.OS;
using Java.Security;
using Javax.Crypto;
using RalbeFen.Utils;

namespace RalbeFen.Droid.Utils.Biometric
{
    public enum AuthenticationErrorCodes
    {
        ErrorHwUnavailable = 1,

        ErrorUnableToProcess = 2,

        ErrorTimeout = 3,

        ErrorNoSpace = 4,

        ErrorCanceled = 5,

        ErrorLockout = 7,

        Unexpected = 8,

        UserCanceled = 13
    }

    public enum AuthenticationHelpCodes
    {
        AcquiredGood = 0,

        AcquiredPartial = 1,

        AcquiredInsufficient = 2,

        AcquiredImagerDirty = 3,

        AcquiredTooSlow = 4,

        AcquiredTooFast = 5
    }
}
