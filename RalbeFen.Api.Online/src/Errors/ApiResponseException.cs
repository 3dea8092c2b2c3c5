/*
 * Describes a failed API response by its HTTP status and an optional server error model. When a
 * model is given, ErrorDescription is its message followed by optional time and Uri debug lines,
 * each on a new line with its label, and empty parts are skipped. Without a model, only the status
 * is set. RequestSummary and ApiRequestName are set through init, and the name defaults to
 * INTERNAL_ERROR.
 */
using RalbeFen.Api.Online.Model;
using System.Net;

namespace RalbeFen.Api.Online.Errors
{
    public class ApiResponseException : ApiException
    {
        public RequestSummary RequestSummary { get; init; }
        public string ApiRequestName { get; init; } = "INTERNAL_ERROR";
        public Model.Error FullError { get; }
        public HttpStatusCode Error { get; }
        public string ErrorDescription { get; set; }
        public string JsonResponse { get; set; }

        public ApiResponseException(HttpStatusCode errorCode, Model.Error error = null)
        {
            Error = errorCode;

            if (error == null)
            {
                return;
            }

            FullError = error;

            ErrorDescription = !string.IsNullOrEmpty(error.Message) ? error.Message : string.Empty;
            ErrorDescription += !string.IsNullOrEmpty(error.DebugInfoTime) ? System.Environment.NewLine + " Czas: " + error.DebugInfoTime : string.Empty;
            ErrorDescription += !string.IsNullOrEmpty(error.DebugInfoUri) ? System.Environment.NewLine + " Uri: " + error.DebugInfoUri : string.Empty;
        }
    }
}
