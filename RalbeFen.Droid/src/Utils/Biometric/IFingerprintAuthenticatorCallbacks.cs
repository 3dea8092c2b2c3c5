/*
 * Receives the outcome of a fingerprint attempt: success, an unrecognised finger, or an error with
 * a code and a message.
 */
namespace RalbeFen.Droid.Utils.Biometric
{
    public interface IFingerprintAuthenticatorCallbacks
    {
        void AuthenticationSucceeded();

        void FingerprintNotRecognized();

        void AuthenticationError(AuthenticationErrorCodes errorCode, string humanReadableMessage);
    }
}
