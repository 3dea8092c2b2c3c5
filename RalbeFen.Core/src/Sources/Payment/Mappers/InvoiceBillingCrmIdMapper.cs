/*
 * Picks the billing account's Fix CRM id for Fix invoice billing and its Mobile CRM id for every
 * other billing type.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model;

namespace RalbeFen.Core.Sources.Payment.Mappers
{
    public class InvoiceBillingCrmIdMapper : IInvoiceBillingCrmIdMapper
    {
        public string GetCrmId(BillingAccount activeBillingAccount, InvoiceBillingType invoiceBillingType) =>
            invoiceBillingType == InvoiceBillingType.Fix
                ? activeBillingAccount.FixCrmId
                : activeBillingAccount.MobileCrmId;
    }
}
