/*
 * Describes one balance activity on a billing account as received in JSON, together with how parts
 * of its amount were applied to customer bills. Every member is optional on deserialization:
 * missing strings and objects stay null, and nothing here computes or checks amounts.
 * BalanceActivity nests Amount, BillingAccountBalance and a list of BalanceActivityApplication
 * entries, each of which links an applied Amount to a CustomerBill.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class BalanceActivity
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "state")]
        public string State { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "chkNum")]
        public string ChkNum { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "reason")]
        public string Reason { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "comment")]
        public string Comment { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "receiveDate")]
        public DateTime? ReceiveDate { get; set; }

        /// <summary>
        /// Unlike ReceiveDate and SettlementDate, the creation date is kept as the raw array of
        /// integers from the payload. Nothing here converts it to a DateTime, so callers must
        /// interpret the elements themselves.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "creationDate")]
        public int[] CreationDate { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "paymentTypeId")]
        public string PaymentTypeId { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "activityMeans")]
        public string ActivityMeans { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "settlementDate")]
        public DateTime? SettlementDate { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "amount")]
        public Amount Amount { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "openAmount")]
        public Amount OpenAmount { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountBalance")]
        public BillingAccountBalance BillingAccountBalance { get; set; }

        /// <summary>
        /// The property name differs from its JSON key. The list stays null when the key is absent,
        /// so check for null before iterating.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "balanceActivityApplication")]
        public IList<BalanceActivityApplication> Application { get; set; }
    }
    public class BalanceActivityApplication
    {
        [JsonProperty(Required = Required.Default, PropertyName = "amount")]
        public Amount Amount { get; set; }

        /// <summary>
        /// Bound to the customerBillRef key, so only the id and bill number that CustomerBill
        /// declares are filled from this reference.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "customerBillRef")]
        public CustomerBill CustomerBillReference { get; set; }
    }
}
