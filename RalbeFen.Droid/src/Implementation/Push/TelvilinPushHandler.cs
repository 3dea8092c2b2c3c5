/*
 * Turns a callback-based push-token registration into a Task that callers can await.
 * TryRegisterFirebaseToken builds the API call and runs it with a success listener and a failure
 * listener. Both listeners share one TaskCompletionSource, and the method returns that source's
 * Task. On success the task completes with true. On failure it is faulted with an exception taken
 * from the response, so an awaiting caller sees that exception thrown. The task stays pending
 * until one of the listeners is called.
 */
using System.Threading.Tasks;
using Android.Runtime;
using Com.Telvilin.Sdk;
using Com.Telvilin.Sdk.Client;
using Com.Telvilin.Sdk.Core.Listeners;
using Com.Telvilin.Sdk.Core.Net;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Utils.SemaphoreUtils;
using RalbeFen.Droid.Utils.Extensions;
using RalbeFen.Utils.Interfaces;
using Java.Interop;
using Object = Java.Lang.Object;

namespace RalbeFen.Droid.Implementation.Push
{
    /// <summary>
    /// Registers the Firebase push token with Telvilin, turning its callback API into a Task.
    /// </summary>
    public class TelvilinPushHandler : BaseTelvilinPushHandler
    {
        public TelvilinPushHandler(
            IAnalyticsService analyticsService,
            IPlatformUtils platformUtils,
            ISemaphoreSlim sendTokenSemaphoreSlim) : base(analyticsService, platformUtils, sendTokenSemaphoreSlim)
        {
        }
        
        protected override Task TryRegisterFirebaseToken(string firebaseToken, bool isNotificationEnabled)
        {
            // Client is inherited from the base class; the token and the notification flag are
            // passed through unchanged.
            IApiCall apiCall = Client.RegisterForPush(firebaseToken, isNotificationEnabled);

            // The bool result carries no information beyond completion; it is always true when
            // set.
            TaskCompletionSource<bool> completionSource = new TaskCompletionSource<bool>();

            // Both listeners hold the same completion source, so whichever one fires settles the
            // returned Task.
            apiCall.Execute(
                new TelvilinRegisterTokenSuccessListener(completionSource),
                new TelvilinRegisterTokenFailureListener(completionSource));
            return completionSource.Task;
        }
        
        /// <summary>
        /// Deriving from Java.Lang.Object lets instances be handed to the Java SDK as
        /// implementations of its listener interfaces.
        /// </summary>
        private class TelvilinRegisterTokenFailureListener : Object, IDataActionListener
        {
            private readonly TaskCompletionSource<bool> _completionSource;

            public TelvilinRegisterTokenFailureListener(TaskCompletionSource<bool> completionSource)
            {
                _completionSource = completionSource;
            }
            
            public void OnDataAction(Object response)
            {
                // Faults the Task, so code awaiting TryRegisterFirebaseToken throws the exception
                // that GetRegistrationTokenException builds from the response.
                _completionSource.SetException(response.GetRegistrationTokenException());
            }
        }
        
        private class TelvilinRegisterTokenSuccessListener : Object, IActionListener
        {
            private readonly TaskCompletionSource<bool> _completionSource;

            public TelvilinRegisterTokenSuccessListener(TaskCompletionSource<bool> completionSource)
            {
                _completionSource = completionSource;
            }
         
            public void OnAction()
            {
                _completionSource.SetResult(true);
            }
        }
    }
}
