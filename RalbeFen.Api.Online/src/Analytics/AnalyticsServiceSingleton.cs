/*
 * Instance calls the resolver delegate on each read until it returns non-null, then keeps that
 * service; with no delegate set, Instance stays null.
 */
using System;

namespace RalbeFen.Api.Online.Analytics
{
    public static class AnalyticsServiceSingleton
    {
        private static IApiAnalyticsService _analyticsServiceInstance;
        public static Func<IApiAnalyticsService> AnalyticsServiceResolveAction;

        public static IApiAnalyticsService Instance
        {
            get { return _analyticsServiceInstance ??= AnalyticsServiceResolveAction?.Invoke(); }
        }
    }
}
