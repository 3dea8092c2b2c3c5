using System;

namespace RalbeFen.Api.Online.Model
{
    /// <summary>
    /// Wraps the deserialized response of one request together with its cache key and where it
    /// came from.
    /// </summary>
    public class ApiBaseModel<T>
    {
        public T Data { get; set; }

        public string CacheKey { get; set; }

        public bool IsFromCache { get; set; }

        public bool IsFreshData { get; set; }

        public DateTime TimeStampCache { get; set; }
    }
}
