/*
 * Wraps the Telvilin SDK's callback-based document request in an awaitable task that the base
 * document source uses to get a document's JSON by slug. GetDocumentJson creates one
 * TaskCompletionSource and passes it to two listeners. The success listener turns the SDK response
 * object into a JSON string with Gson and completes the task with it. The error listener faults
 * the task with the exception that GetDocumentException builds from the response and the slug. The
 * awaiting caller resumes once either listener settles the shared source.
 */
using System;
using System.Threading.Tasks;
using Com.Telvilin.Sdk.Content;
using Com.Telvilin.Sdk.Core.Listeners;
using GoogleGson;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Sources.TelvilinDocument;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Implementation
{
    public class DocumentSource : BaseDocumentSource
    {
        public DocumentSource(IDocumentCacheService cacheService, IJsonSerializer jsonSerializer, IAnalyticsService analyticsService) : base(cacheService, jsonSerializer, analyticsService)
        {
        }

        /// <summary>
        /// The await either returns the Gson string or rethrows the exception set by a listener, so
        /// SDK failures reach the caller as ordinary exceptions.
        /// </summary>
        protected override async Task<string> GetDocumentJson(string slugName)
        {
            var completionSource = new TaskCompletionSource<string>();
            var getDocumentCall = Content.GetDocument(slugName);
            getDocumentCall.Execute(new DocumentSuccessListener(completionSource), new DocumentsErrorListener(completionSource, slugName));
            var documentJson = await completionSource.Task;
            return documentJson;
        }

        /// <summary>
        /// Listeners derive from Java.Lang.Object so they can be handed to the Java SDK as
        /// implementations of its listener interface.
        /// </summary>
        private class DocumentSuccessListener : Java.Lang.Object, IDataActionListener
        {
            private readonly TaskCompletionSource<string> _completionSource;

            public DocumentSuccessListener(TaskCompletionSource<string> completionSource)
            {
                _completionSource = completionSource;
            }

            /// <summary>
            /// Serialization happens inside the callback, so a Gson failure faults the task instead
            /// of leaving it waiting.
            /// </summary>
            public void OnDataAction(Java.Lang.Object response)
            {
                try
                {
                    var gson = new Gson();
                    var jsonBody = gson.ToJson(response);
                    _completionSource.SetResult(jsonBody);
                }
                catch (Java.Lang.Exception exception)
                {
                    _completionSource.SetException(exception);
                }
            }
        }

        private class DocumentsErrorListener : Java.Lang.Object, IDataActionListener
        {
            private readonly TaskCompletionSource<string> _completionSource;
            private readonly string _slugName;

            public DocumentsErrorListener(TaskCompletionSource<string> completionSource, string slugName)
            {
                _completionSource = completionSource;
                _slugName = slugName;
            }

            /// <summary>
            /// The slug is kept so the exception built here can identify which document failed.
            /// </summary>
            public void OnDataAction(Java.Lang.Object response)
            {
                _completionSource.SetException(response.GetDocumentException(_slugName));
            }
        }
    }
}
