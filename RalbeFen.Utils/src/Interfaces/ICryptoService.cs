/*
 * Contract for string encryption and decryption, separate demo-data variants, and synchronous
 * SHA-256 hashing.
 */
namespace RalbeFen.Utils.Interfaces;

public interface ICryptoService
{
    Task<string> Encrypt(string data);

    Task<string> Decrypt(string data);

    string GetSHA256Hash(string data);

    Task<string> EncryptDemoData(string data);

    Task<string> DecryptDemoData(string data);
}
