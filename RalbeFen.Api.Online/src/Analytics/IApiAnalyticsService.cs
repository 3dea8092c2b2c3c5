/*
 * Analytics contract that records each request's start time, duration text, HTTP status and retry
 * count, plus parameter keys missing from a request and exceptions tagged with a view name.
 */
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Analytics;

public interface IApiAnalyticsService
{
    void TrackRequestTimeAndTrials(string requestName,DateTime startTime, string durationTime,
        System.Net.HttpStatusCode httpStatusCode, int retryCount = 0);
    
    void TrackMissingParameterKeys(string requestName, List<string> parameterKeys);
    
    void TrackException(Exception ex, string analyticsViewName);
}
