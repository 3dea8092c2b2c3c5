/*
 * Supplies an RSA public key and decrypts messages with the matching private key, all under one
 * fixed key identifier. On Android the key pair is kept in AppSettings, encrypted by
 * ICryptoService. GetPublicKey generates and stores it on first use, and Decrypt decrypts both
 * stored keys and loads them into the keys service before every decryption. On other device types,
 * Decrypt goes straight to the keys service. GetPublicKey and Decrypt rethrow any failure as
 * RSACryptoException.
 */
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Encryption
{
    public class RSACryptoService : IRSACryptoService
    {
        /// <summary>
        /// Every keys-service call uses this identifier, so key generation, loading, decryption and
        /// removal all act on the same pair.
        /// </summary>
        private const string BASE_ID_MO_KEY_IDENTIFIER = "BaseIdMOKey";

        private readonly IRSAKeysService _rsaKeys;
        private readonly ICryptoService _cryptoService;
        private readonly IPlatformUtils _platformUtils;

        public RSACryptoService(
            IRSAKeysService rsaKeys,
            ICryptoService cryptoService,
            IPlatformUtils platformUtils)
        {
            _rsaKeys = rsaKeys;
            _cryptoService = cryptoService;
            _platformUtils = platformUtils;
        }

        /// <summary>
        /// Every failure, including an unsupported platform, is wrapped in RSACryptoException.
        /// </summary>
        public async Task<string> GetPublicKey()
        {
            try
            {
                // A device type other than Android or iOS throws inside the try, so callers
                // receive it as RSACryptoException as well.
                return _platformUtils.DeviceType switch
                {
                    DeviceType.Android => await HandleAndroidPublicKey(),
                    DeviceType.iOS => HandleiOSPublicKey(),
                    _ => throw new UnsupportedPlatformException(),
                };
            }
            catch (Exception ex)
            {
                throw new RSACryptoException(ex.Message, ex);
            }
        }

        public async Task<string> Decrypt(string message)
        {
            try
            {
                // iOS handler
                if (_platformUtils.DeviceType != DeviceType.Android)
                {
                    // Every non-Android device type takes this branch, not only iOS; a null result
                    // becomes an exception that the catch below wraps.
                    string descryptedMessage = _rsaKeys.Decrypt(message, BASE_ID_MO_KEY_IDENTIFIER);

                    return descryptedMessage ?? throw new Exception("Decrypted text is null");
                }

                // Android handler
                string decryptedPublicKey = await _cryptoService.Decrypt(AppSettings.EncryptedPubK);
                // If either stored value is empty, CryptoService.Decrypt returns it unchanged, so
                // SetKeys then receives an empty key.
                string decryptedPrivateKey = await _cryptoService.Decrypt(AppSettings.EncryptedPrivK);

                // The keys are reloaded on each Android call, so decryption always uses the pair
                // currently held in AppSettings.
                _rsaKeys.SetKeys(decryptedPublicKey, decryptedPrivateKey, BASE_ID_MO_KEY_IDENTIFIER);

                // Unlike the non-Android branch, a null result here is returned as is.
                return _rsaKeys.Decrypt(message, BASE_ID_MO_KEY_IDENTIFIER);
            }
            catch (Exception ex)
            {
                throw new RSACryptoException(ex.Message, ex);
            }
        }

        public void RemoveKeys()
        {
            // Only the keys-service entry is removed. AppSettings.EncryptedPubK and EncryptedPrivK
            // stay, so on Android a later GetPublicKey returns the stored key instead of
            // generating a new pair.
            _rsaKeys.RemoveKeys(BASE_ID_MO_KEY_IDENTIFIER);
        }

        /// <summary>
        /// Generates the pair only once; later calls decrypt the stored public key. Both keys are
        /// encrypted by CryptoService, so they depend on its salt and the device id.
        /// </summary>
        private async Task<string> HandleAndroidPublicKey()
        {
            // A non-empty value means a pair was already generated and saved on an earlier call.
            string encryptedPublicKey = AppSettings.EncryptedPubK;

            // AppSettings holds keys, so obtain them and return
            if (!string.IsNullOrEmpty(encryptedPublicKey))
            {
                return await _cryptoService.Decrypt(encryptedPublicKey);
            }

            // if AppSettings are empty, obtain keys using the platform
            (string publicKeyPlatform, string privateKeyPlatform) = _rsaKeys.GetPublicKeyAsBase64(BASE_ID_MO_KEY_IDENTIFIER);

            // encrypt and save to AppSettings
            string encryptedPublicKeyPlatform = await _cryptoService.Encrypt(publicKeyPlatform);
            // Both keys are stored in CryptoService's "cipher;iv" format, so they can be read back
            // only with the same salt and device id.
            string encryptedPrivateKeyPlatform = await _cryptoService.Encrypt(privateKeyPlatform);
            // AppSettings is written only after both encryptions succeed; if either one throws,
            // the settings stay as they were and the next call generates again.
            AppSettings.EncryptedPubK = encryptedPublicKeyPlatform;
            AppSettings.EncryptedPrivK = encryptedPrivateKeyPlatform;

            // return unencrypted public key
            return publicKeyPlatform;
        }

        private string HandleiOSPublicKey()
        {
            (string publicKeyPlatform, string _) = _rsaKeys.GetPublicKeyAsBase64(BASE_ID_MO_KEY_IDENTIFIER);
            // The private key is discarded here; on iOS, Decrypt uses the pair the keys service
            // holds under the identifier.
            return publicKeyPlatform;
        }
    }
}
