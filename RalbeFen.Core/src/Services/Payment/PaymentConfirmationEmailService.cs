/*
 * Keeps the payment confirmation email encrypted in app settings.
 * GetDefaultOrDecryptConfirmationEmail prefers the decrypted stored value. When there is none, it
 * seeds the setting with the active user's lowercased email. TryDecrypt turns a cryptographic
 * failure into a cleared setting, a tracked exception and an empty Attempt.
 */
using System;
using System.Security.Cryptography;
using System.Threading.Tasks;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Payment
{
    public class PaymentConfirmationEmailService : IPaymentConfirmationEmailService
    {
        private readonly ICryptoService _cryptoService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IUserRepository _userRepository;

        public PaymentConfirmationEmailService(IUserRepository userRepository, ICryptoService cryptoService, IAnalyticsService analyticsService)
        {
            _cryptoService = cryptoService;
            _analyticsService = analyticsService;
            _userRepository = userRepository;
        }

        public async Task<string> GetDefaultOrDecryptConfirmationEmail()
        {
            var defaultEmail = _userRepository.ActiveUser.Email;

            var decryptedEmailAttempt = await TryDecrypt();

            // After a decryption failure this returns the empty string and does not fall back to
            // the account email.
            if (!decryptedEmailAttempt.TryResult(out var decryptedEmail))
            {
                return string.Empty;
            }

            if (!string.IsNullOrEmpty(decryptedEmail))
            {
                return decryptedEmail;
            }

            if (string.IsNullOrEmpty(defaultEmail))
            {
                return string.Empty;
            }

            // The email is stored lowercased, so a later call decrypts the same value this call
            // returns.
            AppSettings.PaymentConfirmationEmail = await _cryptoService.Encrypt(defaultEmail.ToLower());
            return defaultEmail.ToLower();
        }

        public async Task SaveAndEncryptConfirmationEmail(string email)
        {
            // Lowercased like the seeded default, so both paths store the email in the same form.
            AppSettings.PaymentConfirmationEmail = await _cryptoService.Encrypt(email.ToLower());
        }

        private async Task<Attempt<string>> TryDecrypt()
        {
            try
            {
                return new Attempt<string>(await _cryptoService.Decrypt(AppSettings.PaymentConfirmationEmail));
            }
            catch (CryptographicException exception)
            {
                // Clearing the unreadable value stops it from being passed to Decrypt again
                // unchanged.
                AppSettings.PaymentConfirmationEmail = null;
                _analyticsService.TrackException(exception);
                return new Attempt<string>();
            }
        }
    }
}
