/*
 * Carries a payment response to the screens that follow a payment, together with whether the card
 * should be saved for one-click and the products being paid.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.Args
{
	using System.Collections.Generic;
	using System.Linq;
	using RalbeFen.Api.Online.Model.Payments;
	using RalbeFen.Core.Model.Invoices;
	using RalbeFen.Core.Model.NavigationArgs;
	using RalbeFen.Core.Model.Payment;
	using RalbeFen.Core.Model.Recharges;

	public class PaymentPollingArgs : BaseAlertArgs
	{
		public bool ShouldSaveForOneClick { get; }

		public PaymentResponse Response { get; }

		public IEnumerable<IPaymentProduct> PaymentProducts { get; }

		/// <summary>
		/// Both type checks enumerate PaymentProducts on each read, and Any throws on a null
		/// collection.
		/// </summary>
		public bool HasRecharge => PaymentProducts.Any(p => p is Recharge);

		public bool HasFinancialDocument => PaymentProducts.Any(p => p is FinancialDocument);

		public PaymentPollingArgs(
			PaymentResponse response,
			bool shouldSaveForOneClick,
			IEnumerable<IPaymentProduct> paymentProducts)
		{
			Response = response;
			ShouldSaveForOneClick = shouldSaveForOneClick;
			PaymentProducts = paymentProducts;
		}
	}
}
