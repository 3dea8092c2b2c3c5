/*
 * BLIK code-entry strategy that sets UseOneClick to false. The factory returns it when one-click
 * is blocked, and one-click BLIK falls back to it.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using RalbeFen.Core.Utils.Navigation;

	public class BlikWithoutOneClickRegistrationPaymentStrategy : BaseBlikPaymentStrategy, IBlikWithoutOneClickRegistrationPaymentStrategy
	{
		public BlikWithoutOneClickRegistrationPaymentStrategy(IMoNavigationService navigationService)
			: base(navigationService)
		{
		}

		protected override bool UseOneClick => false;
	}
}
