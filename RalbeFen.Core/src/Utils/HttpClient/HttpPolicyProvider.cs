/*
 * Wraps HTTP sends so that GET requests are retried while other methods are sent once. The retry
 * policy is built per request because its callback needs the request message, to which it adds a
 * header before the final attempt. Each retry is logged and reported to analytics, and throttled
 * responses also record their timing.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Analytics;
using RalbeFen.Core.Services.Analytics;
using Polly;
using Polly.Retry;

namespace RalbeFen.Core.Utils.HttpClient
{
    public static class HttpPolicyProvider
    {
        private static readonly int RETRY_COUNT = 4;

        public static Task<HttpResponseMessage> ExecuteHttpExecutePolicy(HttpRequestMessage request, CancellationToken cancellationToken, Func<HttpRequestMessage, CancellationToken, Task<HttpResponseMessage>> executeFunc)
        {
            // Non-GET requests bypass the policy, so a failed POST or PUT is not resent here.
            if (request.Method != HttpMethod.Get)
            {
                return executeFunc(request, cancellationToken);
            }

            return GetPolicy(request)
                .ExecuteAsync(ct => executeFunc(request, ct), cancellationToken);
        }

        private static AsyncRetryPolicy<HttpResponseMessage> GetPolicy(HttpRequestMessage httpRequestMessage)
        {
            // Retries on HttpRequestException, on TaskCanceledException or on a 429 response, up
            // to four times, waiting 2, 4, 8 and 16 seconds before retries one to four.
            return Policy.Handle<HttpRequestException>()
                .OrResult<HttpResponseMessage>(res => res.StatusCode == HttpStatusCode.TooManyRequests)
                .Or<TaskCanceledException>()
                .WaitAndRetryAsync(RETRY_COUNT, retryAttempt => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)),
                    (delegateResult, timeSpan, retryCount, _) => OnRetryPolicyAction(httpRequestMessage, delegateResult, timeSpan, retryCount));
        }

        private static void OnRetryPolicyAction(HttpRequestMessage httpRequestMessage, DelegateResult<HttpResponseMessage> delegateResult, TimeSpan timeSpan, int retryCount)
        {
            Log.Exception(header: nameof(HttpPolicyProvider), e: delegateResult.Exception);
            MvvmCross.Mvx.IoCProvider.Resolve<IAnalyticsService>().TrackException(delegateResult.Exception, null);

            // Only 429 responses go on to the timing report and the last-try header; failures
            // raised as exceptions stop here.
            if(delegateResult.Result?.StatusCode != HttpStatusCode.TooManyRequests)
                return;

            MvvmCross.Mvx.IoCProvider.Resolve<IApiAnalyticsService>().TrackRequestTimeAndTrials("apiRequestName", delegateResult.Result.Headers.Date?.LocalDateTime  ?? DateTime.Now, timeSpan.ToString(), HttpStatusCode.TooManyRequests, retryCount);

            // retryCount reaches RETRY_COUNT just before the last attempt, so only that final
            // resend carries the header.
            if (retryCount == RETRY_COUNT) httpRequestMessage.Headers.Add("X-OPL-LastTry", "true");
        }
    }
}
