/*
 * Contract that maps a billing CoverPage into the FinancialDocument that GetInvoiceStream accepts.
 */
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Core.Model.Invoices;

namespace RalbeFen.Core.Sources.Invoices.Mappers
{
    public interface IFinancialDocumentMapper
    {
        FinancialDocument Map(CoverPage coverPage);
    }
}
