/*
 * Declares RSA key use: fetching the public key, decrypting a message, and removing the keys.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Encryption
{
    public interface IRSACryptoService
    {
        Task<string> GetPublicKey();
        Task<string> Decrypt(string message);
        void RemoveKeys();
    }
}
