/*
 * Declares asynchronous creation of per-month invoice summary view models for the calling view
 * model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;


namespace RalbeFen.Core.Services.Invoices
{
    public interface IMonthSummaryService
    {
        Task<IEnumerable<InvoiceMonthSummaryViewModel>> CreateMonthSummaries(BaseViewModel actualViewModel);
    }
}
