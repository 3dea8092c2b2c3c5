/*
 * Pays with a saved one-click card. The base class makes the payment and hands the response here,
 * where the status picks the next screen. A 3-D Secure redirect with a transaction link opens the
 * payment web view. A redirect without a link, or a not-completed payment, opens card
 * confirmation. Any other status throws.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using System;
	using System.Threading.Tasks;
	using RalbeFen.Api.Online.Model.Payments;
	using RalbeFen.Core.Model.Payment;
	using RalbeFen.Core.Model.Payment.PaymentMethod;
	using RalbeFen.Core.Services.Payment;
	using RalbeFen.Core.Utils.Navigation;
	using RalbeFen.Core.ViewModel.Payments.Summary.Args;
	using BankCardOneClick = RalbeFen.Core.Model.Payment.PaymentMethod.BankCardOneClick;

	public class BankCardOneClickStrategy : BaseLinkPaymentStrategy, IPaymentStrategy<BankCardOneClick>
	{
		private readonly IMoNavigationService _navigationService;

		public PaymentMethodType MethodType => PaymentMethodType.BankCardOneClick;

		public BankCardOneClickStrategy(IMoNavigationService navigationService, IPaymentService paymentService)
			: base(paymentService)
		{
			_navigationService = navigationService;
		}

		protected override async Task NavigateForResponse(PaymentDetails paymentDetails, PaymentResponse response)
		{
			switch (response.Status)
			{
				// The when guard lets this case match only when a link is present, and the bare
				// Redirect3D label below takes the rest, so the case order matters.
				case PaymentStatusType.Redirect3D when !string.IsNullOrEmpty(response.TransactionLink):
					await _navigationService
						.Navigate<PaymentWebViewModel, PaymentPollingArgs>(
							new PaymentPollingArgs(response, paymentDetails.UseOneClick, paymentDetails.PaymentProducts));
					break;
				case PaymentStatusType.Redirect3D:
				case PaymentStatusType.PaymentNotCompleated:
					await _navigationService
						.Navigate<CardConfirmationViewModel, PaymentPollingArgs>(
							new PaymentPollingArgs(response, false, paymentDetails.PaymentProducts));
					break;
				default:
					if (string.IsNullOrEmpty(response.TransactionLink))
					{
						throw new Exception("TransactionLink not provided");
					}

					throw new Exception("Status is not acceptable");
			}
		}
	}
}
