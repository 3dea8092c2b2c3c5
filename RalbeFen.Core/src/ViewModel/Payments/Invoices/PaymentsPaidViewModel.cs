/*
 * Fetches month summaries from IMonthSummaryService, groups them by issue year and orders each
 * year's summaries newest first. It builds two shapes from the same groups. One is a tile
 * collection per year with a label. The other is a flat list in which a group header item comes
 * before each year's summaries. The empty state follows MonthSummaryViewModels, whose setter
 * re-raises IsEmptyStateVisible.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Invoices;

public class PaymentsPaidViewModel : BasePageViewModel
{
    private readonly IMonthSummaryService _monthSummaryService;
    /// <summary>
    /// Starts as an empty collection, so the Any() check in IsEmptyStateVisible does not meet null
    /// before the first load.
    /// </summary>
    private MvxObservableCollection<MonthSummaryTileCollection> _monthSummaryViewModels = new();
    private ObservableCollection<IInvoiceMonthSummaryViewModel> _monthSummaryViewModelsWithGroups;

    public sealed override string AnalyticsViewName { get; set; } = "PaymentsPaidView";

    public MvxObservableCollection<MonthSummaryTileCollection> MonthSummaryViewModels
    {
        get { return _monthSummaryViewModels; }
        private set
        {
            // SetProperty returns true only when a different instance is assigned. Only then is
            // the derived IsEmptyStateVisible raised.
            var result = SetProperty(ref _monthSummaryViewModels, value);
            if (result)
            {
                RaisePropertyChanged(() => IsEmptyStateVisible);
            }
        }
    }

    public ObservableCollection<IInvoiceMonthSummaryViewModel> MonthSummaryViewModelsWithGroups
    {
        get { return _monthSummaryViewModelsWithGroups; }
        set { SetProperty(ref _monthSummaryViewModelsWithGroups, value); }
    }

    public override string EmptyContentTitle => Wording.PAGE_PAYMENTS_PAID_INVOICES_TITLE;

    public override string EmptyContentDescription => Wording.PAGE_PAYMENTS_PAID_INVOICES_DESCRIPTION;

    public override bool IsEmptyStateVisible => IsInitialized && !MonthSummaryViewModels.Any();

    public PaymentsPaidViewModel(IMonthSummaryService monthSummaryService)
    {
        Title = Wording.PAGE_PAYMENTS_PAID;
        _monthSummaryService = monthSummaryService;
    }

    public override Task Initialize()
    {
        return HandleFuncAndErrorsForPage(CreateMonthSummaryViewModels);
    }

    private async Task CreateMonthSummaryViewModels()
    {
        // ToList materializes the service result once, so the grouping below enumerates this list
        // and does not call the service again.
        var monthSummaryViewModels = (await _monthSummaryService.CreateMonthSummaries(this)).ToList();
        var monthSummaryTileCollections = new List<MonthSummaryTileCollection>();
        var monthSummaryManager = new List<IInvoiceMonthSummaryViewModel>();
        
        // GroupBy keeps years in the order each year first appears in the service result. Only the
        // summaries inside a year are sorted, newest issue date first.
        foreach (var invoiceViewModels in monthSummaryViewModels.GroupBy(x => x.IssueDate.Year, x => x, (key, el) => new
        {
            Year = key,
            Summaries = el.OrderByDescending(x => x.IssueDate).ToList(),
        }))
        {
            var groupLabel = $"{Wording.PAGE_PAYMENTS_PAID_SECTION_TILE}: {invoiceViewModels.Year}";
            var monthSummaries = invoiceViewModels.Summaries;
            // For example, two summaries in one year and one in another give five flat items
            // (header, two summaries, header, one summary) and two tile collections. The header
            // carries the same label as its tile collection.
            monthSummaryManager.Add(new InvoiceMonthSummaryGroupViewModel{GroupLabel = groupLabel});
            monthSummaryManager.AddRange(monthSummaries);
            monthSummaryTileCollections.Add(new MonthSummaryTileCollection(groupLabel, monthSummaries));
        }

        // Both collections are assigned as new instances after the loop. The first assignment
        // triggers the empty-state notification through its setter.
        MonthSummaryViewModels = new MvxObservableCollection<MonthSummaryTileCollection>(monthSummaryTileCollections);
        MonthSummaryViewModelsWithGroups =new ObservableCollection<IInvoiceMonthSummaryViewModel>(monthSummaryManager); 
    }
}
