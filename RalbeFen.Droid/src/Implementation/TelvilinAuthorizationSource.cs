/*
 * Connects the app's authorization abstraction to the Android Telvilin SDK client. Sign-in state,
 * sign-out, UUID and UUID regeneration go straight to `Client`. Authentication and account updates
 * build SDK request objects and store the resulting call in one shared field. They then await that
 * call through a `TaskCompletionSource` that two Java listener objects complete. Success yields
 * true, while failure surfaces as an exception from the awaited task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Com.Telvilin.Sdk.Client;
using Com.Telvilin.Sdk.Client.Model;
using Com.Telvilin.Sdk.Client.Model.Client;
using Com.Telvilin.Sdk.Core.Listeners;
using Com.Telvilin.Sdk.Core.Net;
using Java.Lang;
using RalbeFen.Core.Model.Analytics.UserProperties;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.TelvilinAuthorization;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Implementation
{
    public class TelvilinAuthorizationSource : BaseTelvilinAuthorizationSource
    {
        /// <summary>
        /// Holds the latest SDK call, shared by `SendTokenToTelvilin` and `UpdateAccount`, so that
        /// each can cancel the previous call before replacing it.
        /// </summary>
        private IApiCall _apiCall;

        public TelvilinAuthorizationSource(IConnectionService connectionService)
            : base(connectionService)
        {
        }

        public override bool IsClientSignedIn()
        {
            return Client.IsSignedIn;
        }

        public override void SignOut()
        {
            Client.SignOut();
        }

        /// <summary>
        /// Sends only the push agreement. The result is true on success, and a failure throws
        /// rather than returning false.
        /// </summary>
        public override async Task<bool> UpdateNotificationStatus(bool isEnabled)
        {
            var updateAccount = new UpdateAccountInformation();
            var agreements = new Agreements();
            agreements.SetPush(isEnabled);
            updateAccount.SetAgreements(agreements);
            var result = await UpdateAccount(updateAccount);

            return result;
        }

        public override string GetClientUuid()
        {
            return Client.Uuid;
        }

        public override async Task UpdateClientAttributes(Dictionary<string, string> userAttributes)
        {
            // A null dictionary returns without any SDK call, while an empty one still sends an
            // update carrying no attributes.
            if (userAttributes == null)
                return;

            var attributes = new Attributes();

            // Each `KeyValuePair` is deconstructed into name and value and copied into the SDK's
            // attribute collection.
            foreach (var (attributeName, attributeValue) in userAttributes)
                attributes.Add(attributeName, attributeValue);

            var updateAccount = new UpdateAccountInformation();
            updateAccount.SetAttributes(attributes);
            await UpdateAccount(updateAccount);
        }

        public override bool RegenerateUuid()
        {
            return Client.RegenerateUuid();
        }

        /// <summary>
        /// Builds the push agreement and four string attributes from the user properties, then
        /// authenticates the identity token as OAuth together with `CimId`.
        /// </summary>
        protected override async Task<bool> SendTokenToTelvilin(string identityTokenIdentityToken, TelvilinUserProperties telvilinUserProperties)
        {
            var agreements = new Agreements();
            agreements.SetPush(telvilinUserProperties.ReceivePushMessages);

            var attributes = new Attributes();
            attributes.Add("emailAddress", telvilinUserProperties.Email);
            attributes.Add("loginType", telvilinUserProperties.LoginType);
            // `Segment` and `HasAppLock` are stored as their `ToString` text, because attributes
            // take string values.
            attributes.Add("clientSegment", telvilinUserProperties.Segment.ToString());
            attributes.Add("hasAppLock", telvilinUserProperties.HasAppLock.ToString());

            // Cancelling before reassigning means a still-running earlier call is abandoned and
            // only the new one is executed and awaited.
            _apiCall?.Cancel();
            _apiCall = Client.Authenticate(identityTokenIdentityToken, ClientIdentityProvider.Oauth, agreements, attributes, telvilinUserProperties.CimId);

            var result = await ExecuteApiCall();

            return result;
        }

        private async Task<bool> UpdateAccount(UpdateAccountInformation updateAccountInformation)
        {
            _apiCall?.Cancel();
            _apiCall = Client.UpdateAccount(updateAccountInformation);

            var result = await ExecuteApiCall();
            return result;
        }

        /// <summary>
        /// Requires `_apiCall` to be set, which both callers do immediately before. The method
        /// turns the SDK's success and failure callbacks into one awaitable task.
        /// </summary>
        private async Task<bool> ExecuteApiCall()
        {
            var taskCompletionSource = new TaskCompletionSource<bool>();

            _apiCall.Execute(new TelvilinAuthorizationSuccessListener(taskCompletionSource), new TelvilinAuthorizationFailureListener(taskCompletionSource));

            var synerisResult = await taskCompletionSource.Task;
            return synerisResult;
        }

        class TelvilinAuthorizationFailureListener : Java.Lang.Object, IDataActionListener
        {
            private readonly TaskCompletionSource<bool> _completionSource;

            public TelvilinAuthorizationFailureListener(TaskCompletionSource<bool> completionSource)
            {
                _completionSource = completionSource;
            }

            public void OnDataAction(Java.Lang.Object response)
            {
                // The failure response is converted into an exception by
                // `GetAuthorizationException`, so callers awaiting the task receive a thrown
                // exception.
                _completionSource.SetException(response.GetAuthorizationException());
            }
        }

        class TelvilinAuthorizationSuccessListener : Java.Lang.Object, IActionListener
        {
            private readonly TaskCompletionSource<bool> _completionSource;

            public TelvilinAuthorizationSuccessListener(TaskCompletionSource<bool> completionSource)
            {
                _completionSource = completionSource;
            }

            public void OnAction()
            {
                // This is the only place the task completes with a value, so a non-exceptional
                // result is always true.
                _completionSource.SetResult(true);
            }
        }
    }
}
