/*
 * Manages RSA key pairs by alias and encrypts or decrypts strings with an alias's keys.
 */
namespace RalbeFen.Utils.Interfaces;

public interface IRSAKeysService
{
    void SetKeys(string publicKey, string privateKey, string alias);
    (string PublicKey, string PrivateKey) GetPublicKeyAsBase64(string alias);
    void RemoveKeys(string alias);
    string Encrypt(string data, string alias);
    string Decrypt(string data, string alias);
}
