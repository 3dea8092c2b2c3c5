/*
 * Adapts AndroidX BiometricPrompt callbacks to the app's IFingerprintAuthenticatorCallbacks.
 * Errors, unrecognised attempts and success are each forwarded to the callback object given at
 * construction.
 */
using AndroidX.Biometric;
using Java.Lang;

namespace RalbeFen.Droid.Utils.Biometric
{
    public class FingerprintHandler : BiometricPrompt.AuthenticationCallback
    {
        private readonly IFingerprintAuthenticatorCallbacks _callback;

        public FingerprintHandler(IFingerprintAuthenticatorCallbacks callback)
        {
            _callback = callback;
        }

        public override void OnAuthenticationError(int errMsgId, ICharSequence errString)
        {
            base.OnAuthenticationError(errMsgId, errString);

            // The raw platform error code is cast to AuthenticationErrorCodes so it can be
            // switched on and forwarded.
            var errorCode = (AuthenticationErrorCodes)errMsgId;

            // ErrorCanceled and UserCanceled are not forwarded with the platform message. Every
            // other code is passed on with its error text.
            switch (errorCode)
            {
                case AuthenticationErrorCodes.ErrorCanceled:
                case AuthenticationErrorCodes.UserCanceled:
                    break;

                default:
                    _callback.AuthenticationError(errorCode, errString.ToString());
                    break;
            }

            // UserCanceled is then forwarded once, with an empty message. ErrorCanceled is never
            // forwarded at all.
            if (errorCode == AuthenticationErrorCodes.UserCanceled)
            {
                _callback.AuthenticationError(errorCode, string.Empty);
            }
        }

        /// <summary>
        /// BiometricPrompt raises this for a biometric that was read but not recognised, and the
        /// prompt stays open for another try.
        /// </summary>
        public override void OnAuthenticationFailed()
        {
            base.OnAuthenticationFailed();

            _callback.FingerprintNotRecognized();
        }

        /// <summary>
        /// The authentication result is not passed on, and only the success signal is forwarded.
        /// </summary>
        public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult result)
        {
            _callback.AuthenticationSucceeded();
        }
    }
}
