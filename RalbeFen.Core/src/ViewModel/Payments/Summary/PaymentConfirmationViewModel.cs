using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Summary.Args;
using MvvmCross;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Payments.Summary
{
    /// <summary>
    /// Waiting screen shown while a payment is confirmed outside the app; status polling is handed
    /// to a child view model built with this one as its parent, as on the payment web page.
    /// </summary>
    public abstract class PaymentConfirmationViewModel : BaseViewModel<PaymentPollingArgs>
    {
        private string _alertTitle;
        private RichText _alertMessage;

        public string AlertTitle
        {
            get => _alertTitle;
            protected set => SetProperty(ref _alertTitle, value);
        }

        public RichText AlertMessage
        {
            get => _alertMessage;
            protected set => SetProperty(ref _alertMessage, value);
        }

        public PaymentPollingViewModel PaymentPollingViewModel { get; }

        public IMvxAsyncCommand CloseButtonCommand { get; }

        protected PaymentConfirmationViewModel()
        {
            PaymentPollingViewModel = Mvx.IoCProvider.IoCConstruct<PaymentPollingViewModel>();
            PaymentPollingViewModel.ParentViewModel = this;
            // Closing goes through the poller's command, so it asks for confirmation first.
            CloseButtonCommand = PaymentPollingViewModel.CloseButtonCommand;
        }

        public override void Prepare(PaymentPollingArgs parameter)
        {
            PaymentPollingViewModel.Prepare(parameter);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            PaymentPollingViewModel.ViewDestroy(viewFinishing);
        }
    }
}
