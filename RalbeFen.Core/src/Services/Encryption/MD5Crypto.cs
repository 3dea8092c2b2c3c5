using RalbeFen.Api.Online.Encryption;
using System.Security.Cryptography;
using System.Text;

namespace RalbeFen.Core.Services.Encryption
{
    public class MD5Crypto : IMD5Crypto
    {
        public string GetMD5Hash(string data)
        {
            using (var md5 = MD5.Create())
            {
                // Compute the hash as bytes
                byte[] hashBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(data));

                // Convert bytes to a hexadecimal string
                StringBuilder builder = new StringBuilder();
                foreach (byte b in hashBytes)
                {
                    builder.Append(b.ToString("x2")); // Format to lowercase hexadecimal
                }

                // Uppercase hex, unlike GetSHA256Hash; callers comparing hashes depend on this
                // case.
                return builder.ToString().ToUpper();
            }
        }
    }
}
