/*
 * Declares downloading a remote file by url as a raw Stream, with an overload that also sends
 * additional headers.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Download
{
    public interface IDownloadsRequest
    {
        Task<Stream> DownloadRemoteFile(string url, Dictionary<string, string> additionalHeaders, CancellationToken token);
        Task<Stream> DownloadRemoteFile(string url, CancellationToken token);
    }
}
