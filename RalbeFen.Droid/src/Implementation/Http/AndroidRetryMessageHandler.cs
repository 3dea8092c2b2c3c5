/*
 * Android HTTP handler that passes every send through HttpPolicyProvider.ExecuteHttpExecutePolicy,
 * with the real send as the delegate the policy runs. Java and WebException failures are rethrown
 * as HttpRequestException, so the policy and callers deal with a single exception type.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Security;
using Java.Lang;
using RalbeFen.Core;
using AndroidX.Lifecycle;
using Xamarin.Android.Net;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.HttpClient;

namespace RalbeFen.Droid.Implementation.Http
{
    internal class AndroidRetryMessageHandler : AndroidMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            return HttpPolicyProvider.ExecuteHttpExecutePolicy(request, cancellationToken, ExecuteSendWithHandlingExceptions);
        }

        private async Task<HttpResponseMessage> ExecuteSendWithHandlingExceptions(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            try
            {
                HttpResponseMessage response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                return response;
            }
            catch (Java.Lang.Exception nativeException)
            {
                // The Java exception is kept as the inner exception, and its message is prefixed.
                throw new HttpRequestException("Native Exception on HTTP request: " + nativeException.Message, nativeException);
            }
            catch(WebException e)
            {
                // Here the WebException's own inner exception becomes the inner exception, not the
                // WebException itself.
                throw new HttpRequestException(e.Message,e.InnerException);
            }
        }
    }

}
