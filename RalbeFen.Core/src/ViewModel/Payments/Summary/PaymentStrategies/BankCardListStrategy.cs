/*
 * Bank-card strategy that makes no payment call itself: Pay opens the bank cards list with the
 * payment details and ignores the view model. The factory returns it for a plain bank card when a
 * saved one-click card exists.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using System.Threading.Tasks;
	using RalbeFen.Core.Model.Payment;
	using RalbeFen.Core.Model.Payment.PaymentMethod;
	using RalbeFen.Core.Utils.Navigation;
	using RalbeFen.Core.ViewModel._base;
	using RalbeFen.Core.ViewModel.Payments.Blik;

	public class BankCardListStrategy : IBankCardListStrategy
	{
		private readonly IMoNavigationService _navigationService;

		public PaymentMethodType MethodType => PaymentMethodType.BankCard;

		public BankCardListStrategy(IMoNavigationService navigationService)
		{
			_navigationService = navigationService;
		}

		public Task Pay(PaymentDetails paymentDetails, BaseViewModel viewModel) =>
			_navigationService.Navigate<BankCardsListViewModel, PaymentDetails>(paymentDetails);
	}
}
