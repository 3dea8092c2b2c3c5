namespace RalbeFen.Api.Online.Encryption
{
    /// <summary>
    /// Returns an MD5 digest of a string as hexadecimal text.
    /// </summary>
    public interface IMD5Crypto
    {
        /// <summary>
        /// Take MD5 hash
        /// </summary>
        /// <param name="data">String</param>
        /// <returns>MD5 Hash as hexadecimal string</returns>
        public string GetMD5Hash(string data);

    }
}
