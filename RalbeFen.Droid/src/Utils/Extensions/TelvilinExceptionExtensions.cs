/*
 * Every method follows the same path: when the error object is an ApiError, it passes the error
 * body's message and path plus the HTTP code to the exception, and otherwise it passes only the
 * object's string form as the message. Only the document variant also carries the slug name given
 * by the caller.
 */
using Com.Telvilin.Sdk.Error;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;

namespace RalbeFen.Droid.Utils.Extensions
{
    /// <summary>
    /// Turns an error object returned by the Telvilin SDK into the matching app exception type for
    /// each call kind.
    /// </summary>
    public static class TelvilinExceptionExtensions
    {
        public static TelvilinDocumentException GetDocumentException(this Java.Lang.Object response, string slugName)
        {
            // Any object other than an ApiError is reduced to its ToString text; a null response
            // throws here, because ToString is called on it.
            if (!(response is ApiError apiError))
                return new TelvilinDocumentException(response.ToString(), slugName);
            // ErrorBody may be null; then message and path are passed as null, while the HTTP code
            // is still kept.
            return new TelvilinDocumentException(apiError.ErrorBody?.Message, apiError.ErrorBody?.Path, apiError.HttpCode, slugName);
        }

        public static TelvilinPromotionException GetPromotionException(this Java.Lang.Object response)
        {
            if (!(response is ApiError apiError))
                return new TelvilinPromotionException(response.ToString());
            return new TelvilinPromotionException(apiError.ErrorBody?.Message, apiError.ErrorBody?.Path, apiError.HttpCode);
        }

        public static TelvilinAuthorizationException GetAuthorizationException(this Java.Lang.Object response)
        {
            if (!(response is ApiError apiError))
                return new TelvilinAuthorizationException(response.ToString());
            return new TelvilinAuthorizationException(apiError.ErrorBody?.Message, apiError.ErrorBody?.Path, apiError.HttpCode);
        }

        public static TelvilinRegistrationTokenException GetRegistrationTokenException(this Java.Lang.Object response)
        {
            if (!(response is ApiError apiError))
                return new TelvilinRegistrationTokenException(response.ToString());
            return new TelvilinRegistrationTokenException(apiError.ErrorBody?.Message, apiError.ErrorBody?.Path, apiError.HttpCode);
        }

    }
}
