/*
 * Stubs both download overloads for demo mode. Each throws NotAvailableInDemoException
 * synchronously at the call, so no Stream is ever produced and the exception escapes before any
 * await.
 */
using RalbeFen.Api.Online.Management.Download;
using RalbeFen.Demo.Exceptions;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoDownloadsRequest : IDownloadsRequest
    {
        public Task<Stream> DownloadRemoteFile(string url, Dictionary<string, string> additionalHeaders, CancellationToken token) => throw new NotAvailableInDemoException();

        public Task<Stream> DownloadRemoteFile(string url, CancellationToken token) => throw new NotAvailableInDemoException();
    }
}
