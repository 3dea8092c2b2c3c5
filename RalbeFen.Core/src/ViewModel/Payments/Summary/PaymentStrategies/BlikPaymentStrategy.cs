/*
 * BLIK code-entry strategy whose only difference from its base is that it sets UseOneClick to true
 * on the details before the code screen opens.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using RalbeFen.Core.Model.Payment;
	using RalbeFen.Core.Model.Payment.PaymentMethod;
	using RalbeFen.Core.Utils.Navigation;

	/// <summary>
	/// Blik with oneclick
	/// </summary>
	public class BlikPaymentStrategy : BaseBlikPaymentStrategy, IPaymentStrategy<Blik>
	{
		public BlikPaymentStrategy(IMoNavigationService navigationService)
			: base(navigationService)
		{
		}

		protected override bool UseOneClick => true;
	}
}
