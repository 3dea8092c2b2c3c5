/*
 * Takes one month's invoices through Prepare, shows them as an observable collection and titles
 * the page with the month and year of the first invoice's issue date. Every invoice gets its own
 * download command. Each of these forwards to one shared DownloadCommand and passes its own
 * invoice to it. The per-invoice commands exist only after Prepare has run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Payments.Invoices;

public class MonthInvoicesViewModel : BaseViewModel<List<InvoiceViewModel>>
{
    private readonly IInvoiceDownloadService _invoiceDownloadService;

    private ObservableCollection<InvoiceViewModel> _monthInvoices;
    private DateTime _issueDate;

    public sealed override string AnalyticsViewName { get; set; } = "MonthInvoicesView";

    /// <summary>
    /// Built once per Prepare by DownloadCommandFactory from this view model, the download service
    /// and AnalyticsService, then shared by every invoice's command.
    /// </summary>
    private IMvxAsyncCommand<InvoiceViewModel> DownloadCommand { get; set; }

    public ObservableCollection<InvoiceViewModel> MonthInvoices
    {
        get { return _monthInvoices; }
        set { SetProperty(ref _monthInvoices, value); }
    }

    public DateTime IssueDate
    {
        get { return _issueDate; }
        set { SetProperty(ref _issueDate, value); }
    }

    public MonthInvoicesViewModel(IInvoiceDownloadService invoiceDownloadService)
    {
        _invoiceDownloadService = invoiceDownloadService;
    }

    public override void Prepare(List<InvoiceViewModel> monthInvoices)
    {
        MonthInvoices = new ObservableCollection<InvoiceViewModel>(monthInvoices);
        InitializeCommands(monthInvoices);

        // The list must hold at least one invoice, because First throws on an empty list. Only the
        // first invoice's date sets IssueDate and the title, so a list that spans months is titled
        // by its first entry.
        IssueDate = monthInvoices.First().IssueDate;
        Title = $"{IssueDate.GetTranslatedMonthName()} {IssueDate.Year}";
    }

    private void InitializeCommands(List<InvoiceViewModel> monthInvoices)
    {
        DownloadCommand = DownloadCommandFactory.Create(this, _invoiceDownloadService, AnalyticsService);

        foreach (var invoiceViewModel in monthInvoices)
        {
            // The foreach variable is fresh on each pass, so each lambda captures its own invoice
            // and downloads that invoice, not the last one in the list.
            invoiceViewModel.DownloadInvoiceCommand = new MvxAsyncCommand(async () => await DownloadCommand.ExecuteAsync(invoiceViewModel));
        }
    }
}
