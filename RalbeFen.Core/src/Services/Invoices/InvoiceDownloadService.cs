/*
 * Fetches a PDF stream for an invoice or an instalment plan from the invoices source, builds a
 * file name from the document's identifier, and hands the stream to the storage manager to open.
 * Both methods return false when no stream arrives; otherwise they return the storage manager's
 * result.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Sources.Invoices;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
namespace RalbeFen.Core.Services.Invoices
{
	public class InvoiceDownloadService : IInvoiceDownloadService
	{
		private readonly IInvoicesSource _dataSource;
		private readonly IStorageManager _storageManager;

		public InvoiceDownloadService(IInvoicesSource dataSource, IStorageManager storageManager)
		{
			_dataSource = dataSource;
			_storageManager = storageManager;
		}

		public async Task<bool> DownloadAndShowInvoicePdf(FinancialDocument financialDocument,
			BaseViewModel actualViewModel)
		{
			// The using declaration disposes the stream when the method returns, which is after
			// OpenFileStreamAsync has finished with it.
			using var stream = await _dataSource.GetInvoiceStream(financialDocument, actualViewModel);
			if (stream == null)
			{
				return false;
			}

			// A slash would read as a path separator, so number "A/12/3" becomes file
			// "A:12:3.pdf".
			var fileName = $"{financialDocument.Number.Replace("/", ":")}.pdf";
			return await _storageManager.OpenFileStreamAsync(stream, fileName);
		}

		public async Task<bool> DownloadAndShowInstalmentPlanPdf(string installmentPlanId, BaseViewModel actualViewModel)
		{
			using var stream = await _dataSource.GetInstalmentPlanStream(installmentPlanId, actualViewModel);
			if (stream == null)
			{
				return false;
			}

			// Plan id "42" gives "installmentPlan42.pdf".
			var fileName = $"installmentPlan{installmentPlanId.Replace("/", ":")}.pdf";
			return await _storageManager.OpenFileStreamAsync(stream, fileName);
		}
	}
}
