/*
 * Describes a contract document by id, barcode and name, with a free-text category, type and
 * status, plus a typed source, subtype and signature kind, a signature date and the scopes it is
 * visible for.
 */
using RalbeFen.Api.Online.Converters;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Enums.ContractDocuments;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Documents
{
    public class SignedDocumentInfo
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Category, Type and Status are plain strings, unlike Source, Subtype and Signature, whose
        /// JSON values must match their enum types.
        /// </summary>
        [JsonProperty("category")]
        public string Category { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("source")]
        public ContractDocumentSourceType Source { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("subtype")]
        public ContractDocumentSubtype Subtype { get; set; }

        /// <summary>
        /// No converter is set here, so Json.NET's default date handling parses the value; it stays
        /// null when missing.
        /// </summary>
        [JsonProperty("signatureDate")]
        public DateTime? SignatureDate { get; set; }

        [JsonProperty("signature")]
        public ContractDocumentSignatureType Signature { get; set; }

        /// <summary>
        /// A list of ScopeType values; null, not empty, if the key is absent.
        /// </summary>
        [JsonProperty("visibleFor")]
        public List<ScopeType> VisibleFor { get; set; }
    }
}
