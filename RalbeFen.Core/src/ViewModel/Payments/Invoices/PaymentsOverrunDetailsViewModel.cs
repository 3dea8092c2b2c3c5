/*
 * Fetches an invoice overrun from IInvoicesService when the view initializes and exposes its
 * elements for binding. GetOverrun shows the progress indicator. HandleFuncAndErrors runs
 * GetOverrun together with Clean, and Clean is the only code here that hides the progress
 * indicator again.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Invoices;

public class PaymentsOverrunDetailsViewModel : BaseViewModel
{
    private readonly IInvoicesService _invoicesService;
    private MvxObservableCollection<IInvoiceOverrunElement> _elements;

    public sealed override string AnalyticsViewName { get; set; } = "PaymentsOverrunDetailsView";

    public MvxObservableCollection<IInvoiceOverrunElement> Elements
    {
        get { return _elements; }
        private set { SetProperty(ref _elements, value); }
    }

    public PaymentsOverrunDetailsViewModel(IInvoicesService invoicesService)
    {
        Title = Wording.PAGE_PAYMENTS_OVERRUN_DETAILS_TITLE;
        _invoicesService = invoicesService;
    }

    public override Task Initialize()
    {
        // Clean is the counterpart to the IsProgressVisible = true set inside GetOverrun.
        void Clean() => IsProgressVisible = false;
        return HandleFuncAndErrors(GetOverrun, Clean);
    }

    private async Task GetOverrun()
    {
        IsProgressVisible = true;
        var overrun = await _invoicesService.GetOverrun(this);
        // A new collection instance is assigned instead of filling the old one. The private setter
        // means only this path changes Elements.
        Elements = new MvxObservableCollection<IInvoiceOverrunElement>(overrun.Elements);
    }
}
