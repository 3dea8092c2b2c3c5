/*
 * Defines the JSON shape of a push notification payload for deserialization with Newtonsoft.Json.
 * A NotificationContent root holds the notification itself, a list of buttons and campaign
 * metadata. The notification and each button carry a NotificationAction with item and type
 * strings. JsonProperty attributes bind each property to its lowercase or snake_case key, so
 * renaming a C# property leaves the wire format unchanged.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel;
using Newtonsoft.Json;
using RalbeFen.Core.Converters.JsonConverters;


namespace RalbeFen.Droid.Models.JsonHelpers
{  
    public class NotificationContent
    {
        [JsonProperty("notification")]
        public Notification Notification { get; set; }

        [JsonProperty("buttons")]
        public List<Button> Buttons { get; set; }

        [JsonProperty("campaign")]
        public Campaign Campaign { get; set; }

    }

    public class Notification
    {
        [JsonProperty("action")]
        public NotificationAction Action { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }

        [JsonProperty("priority")]
        public string Priority { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("icon")]
        public string Icon { get; set; }

        /// <summary>
        /// DateFormatConverter is given the pattern dd-MM-yyyy, meaning a two-digit day, a
        /// two-digit month and a four-digit year; the nullable type leaves room for no date.
        /// </summary>
        [JsonProperty("expiryDate")]
        [JsonConverter(typeof(DateFormatConverter), "dd-MM-yyyy")]
        public DateTime? ExpiryDate { get; set; }
    }

    public class NotificationAction
    {
        [JsonProperty("item")]
        public string Item { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }

    public class Button
    {
        [JsonProperty("identifier")]
        public string Identifier { get; set; }

        [JsonProperty("action")]
        public NotificationAction NotificationAction { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
    }

    public class Campaign
    {
        [JsonProperty("variant_id")]
        public long VariantId { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("hash_id")]
        public string HashId { get; set; }
    }
}
