using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils.Interfaces;
using IPlatformUtils = RalbeFen.Utils.Interfaces.IPlatformUtils;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Convert = System.Convert;

namespace RalbeFen.Core.Services.Encryption
{
    /// <summary>
    /// Encrypts local data with AES-CBC under a key derived via PBKDF2 from the device id and a
    /// salt kept in the database. Derived keys are cached for the life of the instance, so a
    /// changed salt or device id takes effect only in a new instance.
    /// </summary>
    public class CryptoService : ICryptoService
    {
        private const int SYMMETRIC_KEY_LENGTH = 128;
        private const char SEPARATOR_ENCRYPTED_DATA = ';';

        private readonly IPlatformUtils _platformUtils;
        private readonly IAnalyticsService _analyticsService;
        private readonly IDataBase _dataBase;
        /// <summary>
        /// Loaded lazily from the database on the first Encrypt or Decrypt; the database row, once
        /// written, decides the salt from then on.
        /// </summary>
        private byte[] _salt;
        private readonly SemaphoreSlim _saltLock = new SemaphoreSlim(1, 1);
        private byte[] _derivedKey;
        private byte[] _demoDerivedKey;

        public CryptoService(
            IPlatformUtils platformUtils,
            IAnalyticsService analyticsService,
            IDataBase dataBase)
        {
            _platformUtils = platformUtils;
            _analyticsService = analyticsService;
            _dataBase = dataBase;
        }

        /// <summary>
        /// Output has the form "base64(cipher);base64(iv)". Null or empty input comes back
        /// unchanged.
        /// </summary>
        public async Task<string> Encrypt(string data)
        {
            // first try to read salt from db
            if (_salt == null)
                await GenerateSalt();

            // encrypt with given salt
            return await Encrypt(data, _platformUtils.DeviceId, _salt);
        }

        public async Task<string> Decrypt(string data)
        {
            // first try to read salt from db
            if (_salt == null)
                await GenerateSalt();

            // decrypt with given salt
            return await Decrypt(data, _platformUtils.DeviceId, _salt);
        }

        /// <summary>
        /// Returns 64 lowercase hex characters, two per byte of the 32-byte digest.
        /// </summary>
        public string GetSHA256Hash(string data)
        {
            using (var sha256 = SHA256.Create())
            {
                // Compute the hash as bytes
                byte[] hashBytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(data));

                // Convert bytes to a hexadecimal string
                StringBuilder builder = new StringBuilder();
                foreach (byte b in hashBytes)
                {
                    builder.Append(b.ToString("x2")); // Format to lowercase hexadecimal
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// Same format as Encrypt, but keyed from GlobalSettings values rather than the device id,
        /// so the result does not depend on the device.
        /// </summary>
        public async Task<string> EncryptDemoData(string data)
        {
            if (string.IsNullOrEmpty(data))
                return data;

            // create derived key
            if (_demoDerivedKey == null)
                _demoDerivedKey = CreateDerivedKey(GlobalSettings.Demo1, Convert.FromBase64String(GlobalSettings.Demo2));

            // encrypt data
            (byte[] cipherText, byte[] iv) = await AesEncryptStringToBytes(data, _demoDerivedKey);

            return Convert.ToBase64String(cipherText) + SEPARATOR_ENCRYPTED_DATA + Convert.ToBase64String(iv);
        }

        /// <summary>
        /// Input without a ';' comes back unchanged instead of being decrypted.
        /// </summary>
        public async Task<string> DecryptDemoData(string data)
        {
            if (string.IsNullOrEmpty(data))
                return data;

            // Try to split data into encrypted string and initialization vector
            if (TrySubstringData(ref data, out string iv))
                return data;

            // create derived key
            if (_demoDerivedKey == null)
                _demoDerivedKey = CreateDerivedKey(GlobalSettings.Demo1, Convert.FromBase64String(GlobalSettings.Demo2));

            // decrypt data
            return await AesDecryptStringFromBytes(Convert.FromBase64String(data), _demoDerivedKey, Convert.FromBase64String(iv));
        }

        #region Private Methods

        private async Task<string> Encrypt(string data, string password, byte[] salt)
        {
            if (string.IsNullOrEmpty(data))
                return data;

            // create derived key
            if (_derivedKey == null)
                _derivedKey = CreateDerivedKey(password, salt);

            // encrypt data
            (byte[] cipherText, byte[] iv) = await AesEncryptStringToBytes(data, _derivedKey);

            // The encrypted string contains a ';' serving as a separator between the encrypted string part
            // and the initialization vector part
            return Convert.ToBase64String(cipherText) + SEPARATOR_ENCRYPTED_DATA + Convert.ToBase64String(iv);
        }

        /// <summary>
        /// Each call generates a fresh IV, so equal plaintexts give different ciphertexts; the IV
        /// travels with the ciphertext.
        /// </summary>
        private static async Task<(byte[] cipherText, byte[] iv)> AesEncryptStringToBytes(string plainText, byte[] key)
        {
            // Check arguments.
            if (string.IsNullOrEmpty(plainText))
                throw new ArgumentNullException(nameof(plainText));

            if (key == null || key.Length <= 0)
                throw new ArgumentNullException(nameof(key));

            byte[] encrypted;
            byte[] iv;

            using (Aes aes = Aes.Create())
            {
                if (aes == null)
                {
                    throw new ArgumentNullException(nameof(aes));
                }

                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                // KeySize is set before Key; assigning the 32-byte derived key afterwards changes
                // the effective key size to 256 bits.
                aes.KeySize = SYMMETRIC_KEY_LENGTH;

                aes.Key = key;
                aes.GenerateIV();

                // Create an encryptor to perform the stream transform.
                using (var memoryStream = new MemoryStream())
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                    {
                        //Write all data to the stream.
                        await streamWriter.WriteAsync(plainText);
                    }

                    // Read only after the StreamWriter is disposed, because disposing it flushes
                    // the final padded block into the memory stream.
                    encrypted = memoryStream.ToArray();
                    iv = aes.IV;
                }
            }

            // Return the encrypted bytes from the memory stream. and return iv
            return (encrypted, iv);
        }

        private async Task<string> Decrypt(string data, string password, byte[] salt)
        {
            if (string.IsNullOrEmpty(data))
                return data;

            // Try to split data into encrypted string and initialization vector
            if (TrySubstringData(ref data, out string iv))
                return data;

            // create derived key
            if (_derivedKey == null)
                _derivedKey = CreateDerivedKey(password, salt);

            // decrypt data
            return await AesDecryptStringFromBytes(Convert.FromBase64String(data), _derivedKey, Convert.FromBase64String(iv));
        }

        private static async Task<string> AesDecryptStringFromBytes(byte[] cipherText, byte[] key, byte[] iv)
        {
            // Check arguments.
            if (cipherText == null || cipherText.Length <= 0)
                throw new ArgumentNullException(nameof(cipherText));

            if (key == null || key.Length <= 0)
                throw new ArgumentNullException(nameof(key));

            if (iv == null || iv.Length <= 0)
                throw new ArgumentNullException(nameof(iv));

            // Declare the Aes object
            // used to decrypt the data.
            Aes aes = null;

            try
            {
                // Create an Aes object
                // with encryption key.
                aes = Aes.Create();

                if (aes == null)
                {
                    throw new ArgumentNullException(nameof(aes));
                }

                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.KeySize = SYMMETRIC_KEY_LENGTH;

                aes.Key = key;
                // The IV must be the one stored after the ';' or the first block decrypts wrongly.
                aes.IV = iv;

                using (var memoryStream = new MemoryStream(cipherText))
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                using (StreamReader streamReader = new StreamReader(cryptoStream))
                {
                    // Read the decrypted bytes from the decrypting stream and place them in a string.
                    return await streamReader.ReadToEndAsync();
                }
            }
            finally
            {
                // Dispose the Aes object.
                aes?.Dispose();
            }
        }

        private static byte[] GenerateRandom(int lengthInBytes)
        {
            // Create an array to hold the random value.
            var buff = new byte[lengthInBytes];

            // Fill the buffer with the generated data.
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(buff);
                return buff;
            }
        }

        /// <summary>
        /// Defaults: a 32-byte key from 5000 PBKDF2 iterations. Changing either makes data written
        /// earlier undecryptable.
        /// </summary>
        private static byte[] CreateDerivedKey(string password, byte[] salt, int keyLengthInBytes = 32, int iterations = 5000)
        {
            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentNullException(nameof(password));
            }

            if (salt == null || salt.Length <= 0)
            {
                throw new ArgumentNullException(nameof(salt));
            }

            var pbkdf2 = new Rfc2898DeriveBytes(password, salt, iterations);
            return pbkdf2.GetBytes(keyLengthInBytes);
        }

        /// <summary>
        /// Tries to split the data into encrypted string part and initialization vector part
        /// </summary>
        /// <param name="data">encrypted string</param>
        /// <param name="iv">initialization vector</param>
        /// <returns>true if exception has been thrown, else false</returns>
        private bool TrySubstringData(ref string data, out string iv)
        {
            try
            {
                // With no ';', IndexOf returns -1; iv becomes the whole string and the second
                // Substring throws on length -1, which sends control to the catch. For "abc;xyz",
                // iv is "xyz" and data is "abc".
                iv = data.Substring(data.IndexOf(SEPARATOR_ENCRYPTED_DATA) + 1, data.Length - data.IndexOf(SEPARATOR_ENCRYPTED_DATA) - 1);
                data = data.Substring(0, data.IndexOf(SEPARATOR_ENCRYPTED_DATA));
            }
            catch (ArgumentOutOfRangeException ex)
            {
                _analyticsService.TrackException(ex);
                iv = string.Empty;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Despite the name, a new salt is created only when the table is empty; otherwise the
        /// first stored row is reused. A non-empty AppSettings.Salt is used in place of a random
        /// salt. Calls run one at a time, and a call waiting for another finds its salt loaded.
        /// </summary>
        private async Task GenerateSalt()
        {
            await _saltLock.WaitAsync();
            try
            {
                if (_salt != null)
                    return;

                var crypto = await _dataBase.ReadTable<CryptoObject>() ?? throw new ArgumentNullException("crypto");

                if (!crypto.Any())
                {
                    _salt = string.IsNullOrEmpty(AppSettings.Salt) ? GenerateRandom(32) : Convert.FromBase64String(AppSettings.Salt);
                    await _dataBase.SaveNewInTable(new CryptoObject() { Salt = Convert.ToBase64String(_salt) });
                }
                else
                {
                    var cryptoObject = crypto.First();
                    string storedSalt = cryptoObject.Salt;
                    _salt = Convert.FromBase64String(storedSalt);
                }
            }
            finally
            {
                _saltLock.Release();
            }
        }

        #endregion
    }
}
