/*
 * Each method turns a string dictionary into TrackerParams through the SDK builder. It then wraps
 * those parameters in a CustomEvent with an action and a name, and hands it to the static Tracker.
 * FlushEvents and GetClientUuid forward straight to the SDK. Only the Send and Flush calls sit in
 * try blocks, so the parameters are built outside the guarded part. The handler holds no state of
 * its own.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Com.Telvilin.Sdk.Core;
using Com.Telvilin.Sdk.Event;
using Com.Telvilin.Sdk.Event.Model;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils;
using Object = Java.Lang.Object;

// ReSharper disable once CheckNamespace
namespace RalbeFen.Droid.Implementation.Analytics
{
    /// <summary>
    /// Sends screens, events and errors to Telvilin as custom events. Send failures are logged and
    /// never propagated.
    /// </summary>
    public class TelvilinAnalyticsHandler : Object, ITelvilinAnalyticsHandler
    {
        public void TrackEvent(string actionValue, string eventName, Dictionary<string, string> parameters)
        {
            var builder = new TrackerParams.Builder();

            // parameters must not be null here, since it is enumerated directly.
            foreach (var (key, value) in parameters)
            {
                builder.Add(key, value);
            }

            var newParameters = builder.Build();
            var customEvent = new CustomEvent(actionValue, eventName, newParameters);
            try
            {
                Com.Telvilin.Sdk.Event.Tracker.Send(customEvent);
            }
            catch (Exception e)
            {
                Log.Exception(this, e, nameof(TrackEvent));
            }
        }

        public void TrackView(string analyticsViewName, Dictionary<string, string> parameters = null)
        {
            // screenName is added before the caller's parameters; the action is screen.view and
            // the event name is the view name itself.
            var builder = new TrackerParams.Builder()
                                .Add("screenName", analyticsViewName);

            parameters ??= new Dictionary<string, string>();

            foreach (var (key, value) in parameters)
            {
                builder.Add(key, value);
            }

            var newParameters = builder.Build();
            var customEvent = new CustomEvent("screen.view", analyticsViewName, newParameters);
            try
            {
                Com.Telvilin.Sdk.Event.Tracker.Send(customEvent);
            }
            catch (Exception e)
            {
                Log.Exception(this, e, nameof(TrackView));
            }
        }

        public void TrackApiException(Dictionary<string, string> customKeys, string analyticsViewName, Dictionary<string, string> parameters = null)
        {
            parameters ??= new Dictionary<string, string>();
            customKeys = new Dictionary<string, string>(customKeys);

            foreach (var (key, value) in parameters)
            {
                // Parameters are merged into a copy of the caller's customKeys dictionary. A key
                // that already exists there is overwritten.
                customKeys[key] = value;
            }

            // The view name is applied last and wins over any screenName key in either dictionary.
            // Example: customKeys {code: 500}, parameters {code: 503} and view Login give code 503
            // and screenName Login.
            if (!string.IsNullOrEmpty(analyticsViewName))
            {
                customKeys["screenName"] = analyticsViewName;
            }

            var builder = new TrackerParams.Builder();

            foreach (var (key, value) in customKeys)
            {
                builder.Add(key, value);
            }

            var newParameters = builder.Build();
            // All API errors share the action screen.error and the event name appError.
            var customEvent = new CustomEvent("screen.error", "appError", newParameters);
            try
            {
                Com.Telvilin.Sdk.Event.Tracker.Send(customEvent);
            }
            catch (Exception e)
            {
                Log.Exception(this, e, nameof(TrackApiException));
            }
        }

        public void TrackTelvilinException(BaseTelvilinException telvilinException, string firebaseId = null)
        {
            // Sent as a regular event with action screen.error, the exception's own event name and
            // its Parameters.
            TrackEvent("screen.error", telvilinException.EventName, telvilinException.Parameters);
        }

        public void FlushEvents()
        {
            try
            {
                Com.Telvilin.Sdk.Event.Tracker.Flush();
            }
            catch (Exception e)
            {
                Log.Exception(this, e, nameof(FlushEvents));
            }
        }

        /// <summary>
        /// Unlike the send methods, this UUID read is not wrapped in a try block.
        /// </summary>
        public string GetClientUuid() => Com.Telvilin.Sdk.Client.Client.Uuid;
    }
}
