/*
 * Holds a single stored deeplink string that callers can read and replace.
 */
namespace RalbeFen.Core.Services.Deeplink
{
    public interface IStoredDeeplinkProvider
    {
        string StoredDeeplink { get; set; }
    }
}
