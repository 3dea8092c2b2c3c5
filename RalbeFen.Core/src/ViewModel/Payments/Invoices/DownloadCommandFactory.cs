/*
 * Builds a command that downloads and shows the PDF for a tapped invoice row, run inside the page
 * view model's HandleFuncAndErrors. The first callback turns on progress for the page and for that
 * row, records a button-click analytics event with the due date and paid flag, then awaits the
 * download service. The invoices alert title and text are passed for error display.
 */
namespace RalbeFen.Core.ViewModel.Payments.Invoices
{
	using System.Collections.Generic;
	using RalbeFen.Core.Resources;
	using RalbeFen.Core.Services.Analytics;
	using RalbeFen.Core.Services.Invoices;
	using RalbeFen.Core.ViewModel._base;
	using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
	using MvvmCross.Commands;

	public static class DownloadCommandFactory
	{
		public static MvxAsyncCommand<InvoiceViewModel> Create(
			BaseViewModel viewModel,
			IInvoiceDownloadService invoiceDownloadService,
			IAnalyticsService analyticsService)
		{
			return new MvxAsyncCommand<InvoiceViewModel>(async inv =>
				{
					await viewModel
						.HandleFuncAndErrors(async () =>
						{
							viewModel.IsProgressVisible = true;
							// Both the page's progress and the invoice row's own flag are reset
							// in the completion callback.
							inv.IsProgressVisible = true;
							// The event is sent before the download starts, so a click is recorded
							// even when the download then fails.
							analyticsService.TrackButtonClick(
								"downloadPdf",
								viewModel.AnalyticsViewName,
								new Dictionary<string, string>
								{
									{ "paymentDueDate", string.Format(Wording.DATE_FORMAT, inv.PaymentDueDate) },
									{ "isPaid", inv.Document.IsPaid.ToString() },
								});
							await invoiceDownloadService.DownloadAndShowInvoicePdf(inv.Document, viewModel);
						}, () =>
						{
							viewModel.IsProgressVisible = false;
							inv.IsProgressVisible = false;
						}, Wording.PAGE_INVOICES_ALERT_TITLE, errorMessage: Wording.PAGE_INVOICES_ALERT_TEXT);
				});
		}
	}
}
