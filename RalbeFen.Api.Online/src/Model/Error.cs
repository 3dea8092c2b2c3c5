/*
 * Holds an API error. There are no JsonProperty attributes, so the JSON keys follow the property
 * names as written.
 */
namespace RalbeFen.Api.Online.Model
{
    public class Error
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
        public string FormattedDescription { get; set; }
        public string DebugInfoTime { get; set; }
        public string DebugInfoUri { get; set; }
        /// <summary>
        /// Carries details about attempts and blocking, which are often null.
        /// </summary>
        public ErrorParameters Parameters { get; set; }
    }
}
