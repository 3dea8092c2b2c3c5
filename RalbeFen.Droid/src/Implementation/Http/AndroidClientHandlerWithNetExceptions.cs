/*
 * Routes each HTTP send on Android through HttpPolicyProvider.ExecuteHttpExecutePolicy, handing it
 * the request, the token and ExecuteSendWithHandlingExceptions as the send step. That step calls
 * the native AndroidClientHandler and rethrows Java and WebException failures as
 * HttpRequestException, so callers catch one exception type on every platform.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.Utils.HttpClient;

namespace RalbeFen.Droid.Implementation.Http
{
    class AndroidClientHandlerWithNetExceptions : Xamarin.Android.Net.AndroidClientHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) => HttpPolicyProvider.ExecuteHttpExecutePolicy(request, cancellationToken, ExecuteSendWithHandlingExceptions);

        /// <summary>
        /// Catch order matters: SocketException derives from Java.IO.IOException, which derives
        /// from Java.Lang.Exception, so the narrower clauses must come first or the C# compiler
        /// rejects them as unreachable.
        /// </summary>
        private async Task<HttpResponseMessage> ExecuteSendWithHandlingExceptions(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            try
            {
                var response = await base.SendAsync(request, cancellationToken)
                      .ConfigureAwait(false);

                return response;
            }
            catch (Java.Net.SocketException socketException)
            {
                throw new HttpRequestException($"Native {nameof(Java.Net.SocketException)} on HTTP request: {socketException.Message}", socketException);
            }
            catch (Java.IO.IOException ioException)
            {
                throw new HttpRequestException($"Native {nameof(Java.IO.IOException)} on HTTP request: {ioException.Message}", ioException);
            }
            catch (Java.Lang.Exception exception)
            {
                throw new HttpRequestException($"Native {nameof(Java.Lang.Exception)} on HTTP request: {exception.Message}", exception);
            }
            catch (WebException webException)
            {
                // The WebException itself is dropped: its message is copied and its inner
                // exception becomes the new inner exception.
                throw new HttpRequestException(webException.Message, webException.InnerException);
            }
        }
    }
}
