/*
 * Loads the payment history from IInvoicesService when the page initializes and shows it as two
 * grouped sections. The first section is untitled and holds a single info item. The second is
 * titled and holds the history entries. The load runs through HandleFuncAndErrorsForPage, which
 * also receives the page's error-state title and description.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Invoices;

public class PaymentsHistoryViewModel : BasePageViewModel
{
    private readonly IInvoicesService _invoicesService;

    public sealed override string AnalyticsViewName { get; set; } = "PaymentsHistoryView";

    public MvxObservableCollection<PaymentHistoryTileCollection> PaymentHistoryViewModels { get; } = new();

    public override string EmptyContentTitle => Wording.PAGE_PAYMENTS_HISTORY_EMPTY_STATE_TITLE;

    public override string EmptyContentDescription => Wording.PAGE_PAYMENTS_HISTORY_EMPTY_STATE_DESCRIPTION;

    /// <summary>
    /// The collection starts empty, and a successful load puts exactly two sections in it. So this
    /// is true only after initialization when the history was empty or the load never reached
    /// ReplaceWith.
    /// </summary>
    public override bool IsEmptyStateVisible => IsInitialized && !PaymentHistoryViewModels.Any();

    public PaymentsHistoryViewModel(IInvoicesService invoicesService)
    {
        _invoicesService = invoicesService;
        Title = Wording.PAGE_PAYMENTS_HISTORY;
    }


    public override async Task Initialize()
    {
        await HandleFuncAndErrorsForPage(CreatePaymentHistoryViewModels, Wording.PAGE_PAYMENTS_HISTORY_ERROR_STATE_TITLE, Wording.PAGE_PAYMENTS_HISTORY_ERROR_STATE_DESCRIPTION);
    }

    private async Task CreatePaymentHistoryViewModels()
    {
        var historyPayments = await _invoicesService.GetPaymentHistory(this);
        // With no history, the method returns before anything is added, so the info tile is not
        // shown either and the empty state can appear.
        if (!historyPayments.Any())
        {
            await RaisePropertyChanged(() => IsEmptyStateVisible);
            return;
        }

        var paymentHistoryElementsTop = new List<IPaymentHistoryViewModel>
        {
            new PaymentHistoryInfoViewModel(),
        };

        // ReplaceWith swaps out the whole contents, so a second Initialize replaces the earlier
        // sections instead of appending to them.
        PaymentHistoryViewModels.ReplaceWith(new PaymentHistoryTileCollection[]
        {
            new(string.Empty, paymentHistoryElementsTop),
            new(Wording.PAGE_PAYMENTS_HISTORY_SECTION_TILE, historyPayments),
        });

        // IsEmptyStateVisible is computed and has no notification of its own, so it is raised by
        // hand once the sections are in place.
        await RaisePropertyChanged(() => IsEmptyStateVisible);
    }
}
