/*
 * Holds a summary of one HTTP exchange: the request and response messages, when the response was
 * handled, the problem type and the API request name. Every property is get-only and set only in
 * the constructor, so a summary cannot change after it is built.
 */
using RalbeFen.Api.Online.Enums;
using System;
using System.Net.Http;

namespace RalbeFen.Api.Online.Model
{
    public class RequestSummary
    {
        public RequestProblemType RequestProblem { get; }
        public DateTime ResponseHandledDateTime { get; }
        public HttpRequestMessage Request { get; }
        public HttpResponseMessage Response { get; }
        public string ApiRequestName { get; }

        /// <summary>
        /// The arguments come in a different order from the properties. Check the position of each
        /// argument when calling.
        /// </summary>
        public RequestSummary(HttpRequestMessage request, HttpResponseMessage response, DateTime responseHandledDateTime, RequestProblemType requestProblem, string apiRequestName)
        {
            Request = request;
            Response = response;
            ResponseHandledDateTime = responseHandledDateTime;
            RequestProblem = requestProblem;
            ApiRequestName = apiRequestName;
        }
    }
}
