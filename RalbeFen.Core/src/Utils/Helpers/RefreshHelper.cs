/*
 * Reports whether an exception is an API response error with HTTP 429 Too Many Requests; any other
 * exception, including null, gives false.
 */
using System;
using System.Net;
using RalbeFen.Api.Online.Errors;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class RefreshHelper
    {
        public static bool CanFakeRefresh(this Exception ex)
        {
            return ex is ApiResponseException exception &&
                   exception.Error == HttpStatusCode.TooManyRequests;
        }
    }
}
