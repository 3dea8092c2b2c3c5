/*
 * Holds the request, customer and channel identifiers, dictionary-based category and type
 * descriptors, the creating user, dates and the status history that subclasses share.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Dispositions
{
    //Base Pour le détail de la disposition et afficher la liste des dispositions du client
    public abstract class BaseDisposition
    {
        [JsonProperty("customerRequestId")]
        public string CustomerRequestId { get; set; }

        [JsonProperty("customerId")]
        public string CustomerId { get; set; }

        [JsonProperty("cimId")]
        public string CimId { get; set; }

        [JsonProperty("channelName")]
        public string ChannelName { get; set; }

        [JsonProperty("category")]
        public DispositionCategory Category { get; set; }

        /// <summary>
        /// SubType and Type both use DispositionTypeInfo, so each carries its own dictionary id,
        /// value and description.
        /// </summary>
        [JsonProperty("subtype")]
        public DispositionTypeInfo SubType { get; set; }

        [JsonProperty("type")]
        public DispositionTypeInfo Type { get; set; }

        [JsonProperty("createUser")]
        public string CreateUser { get; set; }

        /// <summary>
        /// Both dates go through JsonSafeDateTimeConverter and are nullable, so a missing key
        /// leaves them null.
        /// </summary>
        [JsonProperty("createDate")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? CreateDate { get; set; }

        [JsonProperty("lastModificationDateTime")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? LastModification { get; set; }

        /// <summary>
        /// Each entry records one status along with its dates; the list is null when the key is
        /// absent.
        /// </summary>
        [JsonProperty("statusHistories")]
        public List<DispositionStatusInfo> StatusHistory { get; set; }
    }
}
