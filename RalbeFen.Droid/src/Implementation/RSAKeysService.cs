using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Droid.Implementation
{
    /// <summary>
    /// RSA key pairs kept per alias (the phone's keystore role). Keys travel as Base64: the public
    /// key as X.509 SubjectPublicKeyInfo, the private key as PKCS#8; texts are UTF-8, ciphertexts
    /// Base64 with PKCS#1 v1.5 padding.
    /// </summary>
    public class RSAKeysService : IRSAKeysService
    {
        private readonly Dictionary<string, RSA> _keys = new Dictionary<string, RSA>();

        public void SetKeys(string publicKey, string privateKey, string alias)
        {
            var rsa = RSA.Create();
            rsa.ImportPkcs8PrivateKey(Convert.FromBase64String(privateKey), out _);

            RemoveKeys(alias);
            _keys[alias] = rsa;
        }

        /// <summary>
        /// Creates a 2048-bit pair for the alias on first use; later calls return the same pair.
        /// </summary>
        public (string PublicKey, string PrivateKey) GetPublicKeyAsBase64(string alias)
        {
            if (!_keys.TryGetValue(alias, out var rsa))
            {
                rsa = RSA.Create(2048);
                _keys[alias] = rsa;
            }

            return (Convert.ToBase64String(rsa.ExportSubjectPublicKeyInfo()),
                Convert.ToBase64String(rsa.ExportPkcs8PrivateKey()));
        }

        public void RemoveKeys(string alias)
        {
            if (_keys.Remove(alias, out var rsa))
                rsa.Dispose();
        }

        public string Encrypt(string data, string alias)
        {
            var encrypted = _keys[alias].Encrypt(Encoding.UTF8.GetBytes(data), RSAEncryptionPadding.Pkcs1);
            return Convert.ToBase64String(encrypted);
        }

        public string Decrypt(string data, string alias)
        {
            var decrypted = _keys[alias].Decrypt(Convert.FromBase64String(data), RSAEncryptionPadding.Pkcs1);
            return Encoding.UTF8.GetString(decrypted);
        }
    }
}
