/*
 * Full billing account record. It inherits id, href and name from DataBase and adds a type, a
 * code, a bank account number and nested objects for contact, balance, billing cycle and
 * presentation medium. Each nested object is deserialized on its own and stays null when its key
 * is missing.
 */
using RalbeFen.Api.Online.Model.Base;
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class BillingAccount : DataBase
    {
        [JsonProperty(Required = Required.Default, PropertyName = "type")]
        public BillingType Type { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "code")]
        public string Code { get; set; }

        /// <summary>
        /// Filled from the bankAccountNumber key despite the shorter property name.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "bankAccountNumber")]
        public string BankNumber { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "billContactMedium")]
        public BillContactMedium BillContactMedium { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountBalance")]
        public BillingAccountBalance Balance { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "cycleSpecification")]
        public CycleSpecification CycleSpecification { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "presentationMedia")]
        public PresentationMedia PresentationMedia { get; set; }
    }
}
