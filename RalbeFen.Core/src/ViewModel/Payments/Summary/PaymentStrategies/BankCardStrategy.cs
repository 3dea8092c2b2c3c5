/*
 * Reuses the pay-by-link flow for the bank card method: opening the web flow when a transaction
 * link is present and throwing otherwise both come from PayByLinkStrategy. Only the method type it
 * reports differs.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using RalbeFen.Api.Online.Model.Payments;
	using RalbeFen.Core.Model.Payment;
	using RalbeFen.Core.Model.Payment.PaymentMethod;
	using RalbeFen.Core.Resources;
	using RalbeFen.Core.Services.Payment;
	using RalbeFen.Core.Utils.Navigation;
	using RalbeFen.Core.ViewModel.Payments.Summary.Args;
	using BankCard = RalbeFen.Core.Model.Payment.PaymentMethod.BankCard;

	/// <summary>
	/// Behaves exactly as pay-by-link, but is registered under the bank card method type.
	/// </summary>
	public class BankCardStrategy : PayByLinkStrategy, IPaymentStrategy<BankCard>
	{
		public PaymentMethodType MethodType => PaymentMethodType.BankCard;

		/// <summary>
		/// The base constructor takes its two services in the reverse order, payment service first.
		/// </summary>
		public BankCardStrategy(IMoNavigationService navigationService, IPaymentService paymentService)
			: base(paymentService, navigationService)
		{
		}
	}
}
