/*
 * Holds one deeplink URL in a settable property that strategies write for later reading.
 */
namespace RalbeFen.Core.Services.Deeplink
{
    public class StoredDeeplinkProvider : IStoredDeeplinkProvider
    {
        public string StoredDeeplink { get; set; }
    }
}
