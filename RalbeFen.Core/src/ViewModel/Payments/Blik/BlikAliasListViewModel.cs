/*
 * Lets the user pay with one of their saved BLIK aliases or switch to entering a BLIK code.
 * Prepare turns PaymentDetails.BlikAmListItems into entry view models built through the IoC
 * container. Paying writes the chosen alias key into the details, calls the payment service
 * directly, then navigates to the confirmation screen with the response. The alternative command
 * sets the method to plain BLIK and hands over to the injected code strategy. Both commands read
 * PaymentDetails, so Prepare must run first.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;
using RalbeFen.Core.ViewModel.Payments.Summary;
using RalbeFen.Core.ViewModel.Payments.Summary.Args;
using RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using BlikMethod = RalbeFen.Core.Model.Payment.PaymentMethod.Blik;

namespace RalbeFen.Core.ViewModel.Payments.Blik;

public class BlikAliasListViewModel : BaseChoosePaymentMethodViewModel<BlikAliasEntryViewModel,
    BlikAmListItem>
{
    public override string AnalyticsViewName { get; set; } = "BlikAliasListView";

    private readonly IPaymentService _paymentService;
    private readonly IPaymentStrategy<BlikMethod> _blikCodeStrategy;
    private PaymentDetails PaymentDetails { get; set; }
    
    public override string TitleText => Resources.Wording.PAGE_BLIK_BANK_CHOOSE_TITLE;
    public override string SubtitleText => Resources.Wording.PAGE_BLIK_BANK_CHOOSE_SUBTITLE;
    public override string PayButtonText => Resources.Wording.PAGE_PAYMENT_PAY_BUTTON_TITLE;
    public override string AlternativeMethodButtonText => Resources.Wording.PAGE_BLIK_CODE_TITLE;
    
    public IMvxAsyncCommand AlternativeMethodCommand { get; private set; }

    public BlikAliasListViewModel(IPaymentService paymentService,
        IPaymentStrategy<BlikMethod> blikCodeStrategy, IMvxMessenger messenger) : base(messenger)
    {
        Title = Resources.Wording.PAGE_PAYMENTS_TITLE;
        _paymentService = paymentService;
        _blikCodeStrategy = blikCodeStrategy;
        InitializeCommands();
    }

    public override void Prepare(PaymentDetails paymentDetails)
    {
        PaymentDetails = paymentDetails;
        var paymentMethodViewModels = paymentDetails.BlikAmListItems.Select(item =>
        {
            // IoCConstruct builds each entry with its constructor dependencies resolved from the
            // container; it needs the messenger to publish selection messages.
            var blikAliasEntryViewModel = Mvx.IoCProvider.IoCConstruct<BlikAliasEntryViewModel>();
            blikAliasEntryViewModel.Prepare(item);
            return blikAliasEntryViewModel;
        });
        // The deferred Select is enumerated here, so each alias gets exactly one entry view model
        // per Prepare call.
        PaymentEntries = new(paymentMethodViewModels);
    }

    private void InitializeCommands()
    {
        PayCommand = new MvxAsyncCommand(() => HandleFuncAndErrors(
            PayCommandExecute,
            () => IsProgressVisible = false
        ), () => SelectedEntry != null);
        AlternativeMethodCommand = new MvxAsyncCommand(() =>
        {
            // This replaces any payment method already set on the shared details before the code
            // strategy runs.
            PaymentDetails.PaymentMethod = new PaymentMethod { Type = PaymentMethodType.Blik };
            return _blikCodeStrategy.Pay(PaymentDetails, this);
        });
    }

    private async Task PayCommandExecute()
    {
        // The alias key of the selected entry tells the service which saved alias to charge.
        PaymentDetails.BlikAMKey = SelectedEntry.BlikAmListItem.BlikAmKey;
        // Progress is shown only around the service call. If MakePayment throws, the reset below
        // is skipped and the callback passed to HandleFuncAndErrors is what clears it.
        IsProgressVisible = true;
        var paymentResponse = await _paymentService.MakePayment(PaymentDetails, this);
        IsProgressVisible = false;
        await NavigationService.Navigate<BlikConfirmationViewModel, PaymentPollingArgs>(
            new PaymentPollingArgs(paymentResponse, false, PaymentDetails.PaymentProducts));
    }
}
