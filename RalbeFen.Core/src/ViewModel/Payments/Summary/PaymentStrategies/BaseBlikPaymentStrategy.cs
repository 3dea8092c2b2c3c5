/*
 * Shared BLIK code-entry strategy that makes no payment call. Pay writes the subclass's
 * UseOneClick choice onto the payment details and then opens the BLIK code screen with them.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using System.Threading.Tasks;
	using RalbeFen.Core.Model.Payment;
	using RalbeFen.Core.Model.Payment.PaymentMethod;
	using RalbeFen.Core.Utils.Navigation;
	using RalbeFen.Core.ViewModel._base;
	using RalbeFen.Core.ViewModel.Payments.Blik;

	public abstract class BaseBlikPaymentStrategy : IPaymentStrategy
	{
		private readonly IMoNavigationService _navigationService;

		protected BaseBlikPaymentStrategy(IMoNavigationService navigationService)
		{
			_navigationService = navigationService;
		}

		public PaymentMethodType MethodType => PaymentMethodType.Blik;

		protected abstract bool UseOneClick { get; }

		public virtual async Task Pay(PaymentDetails paymentDetails, BaseViewModel viewModel)
		{
			// This changes the caller's details object, so the flag is still set when the code
			// screen receives the same instance.
			paymentDetails.UseOneClick = UseOneClick;
			await _navigationService.Navigate<BlikCodeViewModel, PaymentDetails>(paymentDetails);
		}
	}
}
