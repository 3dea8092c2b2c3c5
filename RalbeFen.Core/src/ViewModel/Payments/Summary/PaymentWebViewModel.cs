/*
 * Hosts a web payment page around a child PaymentPollingViewModel. The child is built through the
 * IoC container with this view model as its parent, receives the same PaymentPollingArgs in
 * Prepare, is passed the ViewDestroy call and supplies the close command. TransactionLink holds
 * the link taken from the payment response.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Summary.Args;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Summary
{
    public class PaymentWebViewModel : BaseViewModel<PaymentPollingArgs>
    {
        public override string AnalyticsViewName { get; set; } = "PaymentWebView";
        
        private string _transactionLink;

        public string TransactionLink
        {
            get => _transactionLink;
            private set => SetProperty(ref _transactionLink, value);
        }

        public PaymentPollingViewModel PaymentPollingViewModel { get; }

        public IMvxAsyncCommand CloseCommand { get; private set; }

        public PaymentWebViewModel()
        {
            PaymentPollingViewModel = Mvx.IoCProvider.IoCConstruct<PaymentPollingViewModel>();
            PaymentPollingViewModel.ParentViewModel = this;

            InitializeCommands();
        }

        public override void Prepare(PaymentPollingArgs parameter)
        {
            PaymentPollingViewModel.Prepare(parameter);
            TransactionLink = parameter.Response.TransactionLink;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            PaymentPollingViewModel.ViewDestroy(viewFinishing);
        }

        private void InitializeCommands()
        {
            // Reuses the child's command, so closing runs the polling view model's close logic.
            CloseCommand = PaymentPollingViewModel.CloseButtonCommand;
        }
    }
}
