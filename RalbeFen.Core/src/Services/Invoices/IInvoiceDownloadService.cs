/*
 * Declares downloading and showing a PDF, for either an invoice document or an instalment plan id;
 * each call returns a bool result.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.ViewModel._base;


namespace RalbeFen.Core.Services.Invoices
{
    public interface IInvoiceDownloadService
    {
        Task<bool> DownloadAndShowInvoicePdf(FinancialDocument financialDocument, BaseViewModel actualViewModel);
        Task<bool> DownloadAndShowInstalmentPlanPdf(string installmentPlanId, BaseViewModel actualViewModel);
    }
}
