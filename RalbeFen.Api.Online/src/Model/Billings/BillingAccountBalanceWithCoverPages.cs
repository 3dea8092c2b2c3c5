/*
 * Billing view models grouped in one place: an account balance bundled with its cover pages, a
 * brief account summary, billing cycle data, fee hints and the details of each cover page.
 * CoverPage is the richest type, combining a period, dates, amounts, a characteristics block and
 * an optional instalment plan. All members bind through Newtonsoft attributes with
 * Required.Default, so absent keys leave reference types null and value types at their defaults.
 * Amounts in the hint types are strings and are never parsed here.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Addresses;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Billings
{
    /// <summary>
    ///     Aggregated billing account balance with cover pages.
    /// </summary>
    public class BillingAccountBalanceWithCoverPages
    {
        /// <summary>
        /// Null rather than empty when the payload omits coverPages, so callers should guard before
        /// enumerating.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "coverPages")]
        public List<CoverPage> CoverPages { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "accountBalance")]
        public BillingAccountBalance AccountBalance { get; set; }

    }

    /// <summary>
    /// Compact account summary keyed by billingAccount-prefixed JSON names. It links the account to
    /// its fixed and mobile customer and account identifiers, a prepaid MSISDN and its service
    /// numbers.
    /// </summary>
    public class BillingAccountBrief
    {
        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountId")]
        public string Id { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountType")]
        public BillingType Type { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountCode")]
        public string Code { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountName")]
        public string Name { get; set; }
        /// <summary>
        /// FixCrmId and MobileCrmId come from the fixCustomerId and mobileCustomerId keys.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "fixCustomerId")]
        public string FixCrmId { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "mobileCustomerId")]
        public string MobileCrmId { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "prepaidMsisdn")]
        public string PrepaidMsisdn { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "mobileAccountId")]
        public string MobileAccountId { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "mobileAccountCode")]
        public string MobileAccountCode { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "fixAccountId")]
        public string FixAccountId { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "serviceNumbers")]
        public List<string> ServiceNumbers { get; set; }
        /// <summary>
        /// Computed from Type on every read and excluded from serialization, so it never appears in
        /// outgoing JSON and cannot be set from incoming JSON.
        /// </summary>
        [JsonIgnore]
        public bool IsNotUsedBillingType
        {
            // True for exactly four values: BilPak, Unknown, NjuPostpaid and NjuPrepaid. For
            // example, an account whose Type is NjuPrepaid reads true, while every other
            // BillingType reads false.
            get => this.Type == BillingType.BilPak || this.Type == BillingType.Unknown || this.Type == BillingType.NjuPostpaid || this.Type == BillingType.NjuPrepaid;
        }
    }

    public class BillingAccountCharacteristics
    {
        [JsonProperty(Required = Required.Default, PropertyName = "isLocked")]
        public bool IsLocked { get; set; }
    }


    /// <summary>
    /// Adds a cycle code, a DaysToEnd counter and the last billing date to the period fields
    /// inherited from PeriodDates. LastBillingDate stays a raw string and is not parsed.
    /// </summary>
    public class BillingCycle : PeriodDates
    {
        [JsonProperty(Required = Required.Default, PropertyName = "bcCode")]
        public int BCCode { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "daysToEnd")]
        public int DaysToEnd { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "lastBillingDate")]
        public string LastBillingDate { get; set; }
    }

    /// <summary>
    ///     Fee cenation separately
    /// </summary>

    public class BillingNbaHint
    {
        /// <summary>
        /// Value, Amount and the fee values are all strings, so any arithmetic over them needs
        /// explicit parsing by the caller.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "value")]
        public String Value { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "amount")]
        public String Amount { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "fees")]
        public List<Fee> Fees { get; set; }
    }

    /// <summary>
    ///     Fees cenation grouped
    /// </summary>

    public class BillingNbaHints
    {
        [JsonProperty(Required = Required.Default, PropertyName = "description")]
        public String Description { get; set; }

        /// <summary>
        /// TotalAmount is taken as sent; nothing here sums the Hints to produce or check it.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "totalAmount")]
        public String TotalAmount { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "hints")]
        public List<BillingNbaHint> Hints { get; set; }
    }

    /// <summary>
    /// One bill's cover page: identifiers, category and optional purpose, billing period, dates,
    /// paid state, amounts, display characteristics and an optional instalment plan.
    /// </summary>
    public class CoverPage
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "category")]
        public CoverPageCategory Category { get; set; }
        /// <summary>
        /// Nullable, unlike Category, so a missing purpose stays null instead of falling back to
        /// the enum's zero value.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "purpose")]
        public Purpose? Purpose { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "number")]
        public string Number { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountId")]
        public string BillingAccountId { get; set; }
        /// <summary>
        /// Uses InvoiceBillingType, a different enum from the BillingType used by
        /// BillingAccountBrief, so values cannot be compared directly across the two types.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountType")]
        public InvoiceBillingType BillingAccountType { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "billingPeriod")]
        public PeriodDates PeriodDates { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "billDate")]
        public DateTime? BillDate { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "paymentDueDate")]
        public DateTime? PaymentDueDate { get; set; }
        /// <summary>
        /// Paid is read as sent and is not derived from RemainingAmount. Only the caller can check
        /// the two against each other.
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "paid")]
        public bool Paid { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "remainingAmount")]
        public Amount RemainingAmount { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "amount")]
        public Amount Amount { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "characteristics")]
        public CoverPageCharacteristics Characteristics { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "instalmentPlan")]
        public InstalmentPlan InstalmentPlan { get; set; }
    }

    /// <summary>
    /// Flags that control how a cover page may be shown and paid. Each bool defaults to false when
    /// its key is absent, and DefaultPaymentMethod is a free string.
    /// </summary>
    public class CoverPageCharacteristics
    {
        [JsonProperty(Required = Required.Default, PropertyName = "overdue")]
        public bool Overdue { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "deviceAndDeliveryVisible")]
        public bool DeviceAndDeliveryVisible { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "canBePaid")]
        public bool CanBePaid { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "defaultPaymentMethod")]
        public string DefaultPaymentMethod { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "paymentDueDateProlongated")]
        public bool PaymentDueDateProlongated { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "corrected")]
        public bool Corrected { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "paidVisible")]
        public bool PaidVisible { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "unpaidVisible")]
        public bool UnpaidVisible { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "isInvoiceDownloadAvailable")]
        public bool IsInvoiceDownloadAvailable { get; set; } = false;
    }
}
