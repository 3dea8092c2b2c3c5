/*
 * Decides where a pay-by-link payment goes once the inherited base flow has a response. A
 * non-empty transaction link opens the payment web view with polling args, and anything else
 * throws.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using System;
	using System.Threading.Tasks;
	using RalbeFen.Api.Online.Model.Payments;
	using RalbeFen.Core.Model.Payment;
	using RalbeFen.Core.Model.Payment.PaymentMethod;
	using RalbeFen.Core.Services.Payment;
	using RalbeFen.Core.Utils;
	using RalbeFen.Core.Utils.Navigation;
	using RalbeFen.Core.ViewModel.Payments.Summary.Args;
	using PayByLink = RalbeFen.Core.Model.Payment.PaymentMethod.PayByLink;

	/// <summary>
	/// Opens the web flow when the response carries a transaction link and throws otherwise,
	/// whatever the status.
	/// </summary>
	public class PayByLinkStrategy : BaseLinkPaymentStrategy, IPaymentStrategy<PayByLink>
	{
		private readonly IMoNavigationService _navigationService;

		public PaymentMethodType MethodType => PaymentMethodType.PayByLink;

		public PayByLinkStrategy(IPaymentService paymentService, IMoNavigationService navigationService)
			: base(paymentService)
		{
			_navigationService = navigationService;
		}

		protected override async Task NavigateForResponse(PaymentDetails paymentDetails, PaymentResponse response)
		{
			// The response status is never checked, so a response with any status opens the web
			// view if it carries a link.
			if (!string.IsNullOrEmpty(response.TransactionLink))
			{
				// Forwards the caller's one-click choice unchanged, whereas the card confirmation
				// path passes false.
				await _navigationService
					.Navigate<PaymentWebViewModel, PaymentPollingArgs>(
						new PaymentPollingArgs(response, paymentDetails.UseOneClick, paymentDetails.PaymentProducts));
			}
			else
			{
				// Both a null link and an empty link end here.
				throw new Exception("TransactionLink not provided");
			}
		}
	}
}
