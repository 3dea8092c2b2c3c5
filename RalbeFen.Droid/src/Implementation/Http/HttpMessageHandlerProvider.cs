/*
 * Creates the Android handler with the send policy and turns on GZip and Deflate decompression
 * when the handler supports automatic decompression.
 */
using System.Net;
using System.Net.Http;
using RalbeFen.Api.Online.Http;
using RalbeFen.Core.Utils.HttpClient;

namespace RalbeFen.Droid.Implementation.Http
{
    public class HttpMessageHandlerProvider : BaseMessageHandlerProvider
    {
        public override HttpMessageHandler Create()
        {
            var handler = new AndroidRetryMessageHandler();

            if (handler.SupportsAutomaticDecompression)
            {
                handler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            }

            return handler;
        }
    }
}
