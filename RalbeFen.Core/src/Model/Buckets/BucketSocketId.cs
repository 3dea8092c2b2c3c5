/*
 * Five string constants with digit-only values. As strings they compare by exact text, so "0752"
 * would not equal FUP_SOCKET_ID.
 */
namespace RalbeFen.Core.Model.Buckets;

public static class BucketSocketId
{
    public const string FUP_SOCKET_ID = "752";
    public const string SHARED_INTERNET_DATA_PACKAGE_ID = "149";
    public const string UNLIMITED_HOME_INTERNET_DATA_ID = "677";
    public const string CONTRACT_INTERNET_DATA_ID = "214";
    public const string UNLIMITED_OFFICE_INTERNET_DATA_ID = "698";
}
