/*
 * Downloads a signed document as a stream by first asking the source to prepare it and then
 * polling until it can be fetched. If preparation is already complete the document is fetched at
 * once; otherwise the method waits and retries while the caller's timeout token is not cancelled.
 * A NotFound API error is read as "not ready yet"; any other error ends the wait and propagates.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Documents;
using RalbeFen.Core.Sources.SignedDocuments;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.SignedDocuments
{
    public class SignedDocumentDownloadService : ISignedDocumentDownloadService
    {
        private readonly ITaskAdapter _taskAdapter;
        private readonly ISignedDocumentsSource _signedDocumentsSource;

        public SignedDocumentDownloadService(ISignedDocumentsSource signedDocumentsSource,
            ITaskAdapter taskAdapter)
        {
            _taskAdapter = taskAdapter;
            _signedDocumentsSource = signedDocumentsSource;
        }

        public async Task<MemoryStream> GetDocumentStream(string barcode, BaseViewModel actualViewModel,
            CancellationToken timeoutCancellationToken)
        {
            // The preparation request is always sent first; only the PreparationCompleted status
            // skips the polling path.
            if ((await _signedDocumentsSource.PostPrepareDocument(barcode, actualViewModel)).TaskStatus ==
                ContractDocumentTaskStatus.PreparationCompleted)
            {
                return await _signedDocumentsSource.GetDocumentStream(barcode, actualViewModel);
            }

            // Initial 2-second pause gives preparation time to start before the first fetch
            // attempt.
            await _taskAdapter.Delay(2000);

            // The token is only checked between attempts and is not passed to Delay, so a 5-second
            // wait already begun still runs to its end after cancellation.
            while (!timeoutCancellationToken.IsCancellationRequested)
            {
                try
                {
                    return await _signedDocumentsSource.GetDocumentStream(barcode, actualViewModel);
                }
                catch (ApiResponseException e) when (e.Error == HttpStatusCode.NotFound)
                {
                    // Only NotFound is retried; other ApiResponseException errors and any other
                    // exception leave the loop and reach the caller.
                    await _taskAdapter.Delay(5000);
                }
            }

            // After the timeout one last fetch is made outside the try, so a NotFound here reaches
            // the caller instead of being retried.
            return await _signedDocumentsSource.GetDocumentStream(barcode, actualViewModel);
        }
    }
}
