/*
 * Holds the URL and form fields that a chat file download is posted with.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Contact
{
    public class ChatDownloadFileConfig
    {
        public string DownloadUrl { get; set; }
        public Dictionary<string, string> Parameters { get; set; }
    }
}
