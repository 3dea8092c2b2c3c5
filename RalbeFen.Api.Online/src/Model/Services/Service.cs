/*
 * Describes one service for an account or a fixed account: ids, text, status, prices, permission,
 * type flags, price ranges, parameters, dates and change types, bound from JSON with
 * Newtonsoft.Json. PendingStatus is marked JsonIgnore and is set only by code. Equality depends on
 * ServiceId and PackageId together, so two entries for the same service in different packages are
 * treated as distinct.
 */
using RalbeFen.Api.Online.Converters;
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services
{
    /// <summary>
    /// A service for account or fixed account
    /// </summary>
    public class Service
    {
        [JsonProperty("serviceId")]
        public string ServiceId { get; set; }

        [JsonProperty("categories")]
        public IList<string> Categories { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("shortDescription")]
        public string ShortDescription { get; set; }

        [JsonProperty("serviceName")]
        public string ServiceName { get; set; }

        [JsonProperty("addonIdCode")]
        public string AddonIdCode { get; set; }

        [JsonProperty("packageId")]
        public string PackageId { get; set; }

        [JsonProperty("status")]
        public ServiceStatus Status { get; set; }

        [JsonProperty("prices")]
        public IList<ServicePrice> Prices { get; set; }

        [JsonProperty("upcPermission")]
        public UPCPermission Permission { get; set; }

        /// <summary>
        /// The JSON key "waspService" fills IsTechnicalService, and "waspType" fills Type.
        /// </summary>
        [JsonProperty("waspService")]
        public bool IsTechnicalService { get; set; }

        [JsonProperty("waspType")]
        public ServiceType Type { get; set; }

        /// <summary>
        /// Each price bound is nullable, so it stays null when the JSON omits it.
        /// </summary>
        [JsonProperty("maxCyclePrice")]
        public decimal? MaxCyclePrice { get; set; }

        [JsonProperty("minCyclePrice")]
        public decimal? MinCyclePrice { get; set; }

        [JsonProperty("maxPrice")]
        public decimal? MaxPrice { get; set; }

        [JsonProperty("minPrice")]
        public decimal? MinPrice { get; set; }

        [JsonProperty("processType")]
        public ServiceProcessType? ProcessType { get; set; }

        [JsonProperty("parameters")]
        public IList<ServiceParameter> Parameters { get; set; }

        /// <summary>
        /// Both dates use JsonSafeDateTimeConverter and are nullable.
        /// </summary>
        [JsonProperty("activationDate")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? ActivationDate { get; set; }

        [JsonProperty("expirationDate")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? ExpirationDate { get; set; }

        [JsonProperty("informationCharacteristicDTO")]
        public ServiceInformationCharacteristic InformationCharacteristic { get; set; }

        [JsonProperty("loyalty")]
        public bool Loyalty { get; set; }

        [JsonProperty("changeTypesMap")]
        public ServiceChangeTypesMap ChangeTypesMap { get; set; }

        /// <summary>
        /// Not from service
        /// </summary>
        [JsonIgnore]
        public ServiceStatus? PendingStatus { get; set; }

        /// <summary>
        /// Returns false for null or a non-Service. Otherwise it compares ServiceId and PackageId
        /// with ordinal string equality. For example, ("A", "P1") against ("A", "P2") gives false,
        /// and two null PackageIds count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            Service service = obj as Service;
            return service != null && service.ServiceId == ServiceId && service.PackageId == PackageId;
        }

        /// <summary>
        /// Hashes ServiceId alone. This stays consistent with Equals, because equal services share
        /// a ServiceId, but ("A", "P1") and ("A", "P2") collide. ServiceId must be non-null before
        /// a Service goes into a hash set or is used as a dictionary key, since this call
        /// dereferences it.
        /// </summary>
        public override int GetHashCode()
        {
            return ServiceId.GetHashCode();
        }
    }
}
