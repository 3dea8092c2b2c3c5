/*
 * Contract that picks a Crm id string from the active BillingAccount and an InvoiceBillingType.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model;

namespace RalbeFen.Core.Sources.Payment.Mappers
{
    public interface IInvoiceBillingCrmIdMapper
    {
        string GetCrmId(BillingAccount activeBillingAccount, InvoiceBillingType invoiceBillingType);
    }
}
