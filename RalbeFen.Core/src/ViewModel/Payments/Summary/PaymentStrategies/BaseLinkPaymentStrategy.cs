/*
 * Template for strategies that pay through the payment service first. Pay shows progress, awaits
 * MakePayment, hides progress, and then gives the details and response to NavigateForResponse,
 * which chooses the next screen.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using System;
	using System.Threading.Tasks;
	using RalbeFen.Api.Online.Model.Payments;
	using RalbeFen.Core.Model.Payment;
	using RalbeFen.Core.Services.Payment;
	using RalbeFen.Core.Utils;
	using RalbeFen.Core.ViewModel._base;
	using RalbeFen.Core.ViewModel.Payments.Summary.Args;

	public abstract class BaseLinkPaymentStrategy
	{
		private readonly IPaymentService _paymentService;

		protected BaseLinkPaymentStrategy(IPaymentService paymentService)
		{
			_paymentService = paymentService;
		}

		/// <summary>
		/// Subclasses receive the response only after the progress indicator has been turned off.
		/// </summary>
		protected abstract Task NavigateForResponse(PaymentDetails paymentDetails, PaymentResponse response);

		public virtual async Task Pay(PaymentDetails paymentDetails, BaseViewModel viewModel)
		{
			viewModel.IsProgressVisible = true;
			var response = await _paymentService.MakePayment(paymentDetails, viewModel);
			viewModel.IsProgressVisible = false;

			await NavigateForResponse(paymentDetails, response);
		}
	}
}
