/*
 * Instalment plan with a creation date, counts, due and total amounts, terminal names, paid and
 * unpaid instalment lists, the earliest due instalment, a status and invoice reference numbers.
 * Each list and the earliest instalment arrive as separate JSON members, so nothing here keeps
 * them consistent with one another or with InstalmentCount.
 */
using RalbeFen.Api.Online.Converters;
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class InstalmentPlan
    {
        [JsonProperty(Required = Required.Default, PropertyName = "instalmentPlanId")]
        public String Id { get; set; }

        /// <summary>
        /// Read through JsonSafeDateTimeConverter into a nullable DateTime, like
        /// Instalment.DueDate.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "creationDate")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? CreationDate { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "instalmentCount")]
        public int InstalmentCount { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "dueAmount")]
        public decimal DueAmount { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Fully qualified because TerminalsName lives in the Contract model namespace.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "terminalsNames")]
        public IList<Model.Contract.TerminalsName> TerminalsNames { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "unpaidInstalments")]
        public IList<Instalment> UnpaidInstalments { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "paidInstalments")]
        public IList<Instalment> PaidInstalments { get; set; }

        /// <summary>
        /// Not computed from UnpaidInstalments; it holds whatever the payload supplies, or null.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "earliestDueDateInstalment")]
        public Instalment EarliestDueDateInstalment { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "status")]
        public InstalmentPlanStatus Status { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "instalmentInvoiceReferenceNumbers")]
        public IList<string> InvoiceReferenceNumbers { get; set; }
    }
}
