/*
 * Resolves a URL through Firebase Dynamic Links by wrapping it in an intent and turning the Google
 * Play Services task callbacks into a .NET Task. HandleDynamicLink creates one
 * TaskCompletionSource and passes it to both a success listener and a failure listener, and
 * whichever callback runs completes the task. Both listeners also get the input URL as a fallback,
 * so the caller receives a string either way: the resolved link when one is present, otherwise the
 * URL it passed in.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Tasks;
using Android.Net;
using Firebase.DynamicLinks;
using Java.Interop;
using RalbeFen.Core.Services.Deeplink;

namespace RalbeFen.Droid.Implementation
{
    public class DynamicLinksService : IDynamicLinksService
    {
        public Task<string> HandleDynamicLink(string url)
        {
            var intent = new Android.Content.Intent();
            intent.SetData(Android.Net.Uri.Parse(url));
            var tcs = new TaskCompletionSource<string>();

            FirebaseDynamicLinks.Instance
                .GetDynamicLink(intent)
                .AddOnSuccessListener(
                    new OnSuccessDynamicLinkListener(tcs, url))
                .AddOnFailureListener(
                    new OnFailureDynamicLinkListener(tcs, url)
                    );

            return tcs.Task;
        }

        private class OnSuccessDynamicLinkListener : Java.Lang.Object, IOnSuccessListener
        {
            private readonly TaskCompletionSource<string> _tcs;
            private readonly string _url;

            public OnSuccessDynamicLinkListener(TaskCompletionSource<string> tcs, string url)
            {
                _tcs = tcs;
                _url = url;
            }

            public void OnSuccess(Java.Lang.Object result)
            {
                var da = result.JavaCast<PendingDynamicLinkData>();
                var url = da?.Link?.ToString();

                // A null link or an empty link string falls back to the URL given to
                // HandleDynamicLink.
                _tcs.SetResult(!string.IsNullOrEmpty(url) ? da.Link.ToString() : _url);
            }
        }

        private class OnFailureDynamicLinkListener : Java.Lang.Object, IOnFailureListener
        {
            private readonly TaskCompletionSource<string> _tcs;
            private readonly string _url;

            public OnFailureDynamicLinkListener(TaskCompletionSource<string> tcs, string url)
            {
                _tcs = tcs;
                _url = url;
            }

            public void OnFailure(Java.Lang.Exception e)
            {
                // The exception is discarded and the original URL is returned, so callers handle a
                // failed lookup like a plain link.
                _tcs.SetResult(_url);
            }
        }
    }
}
