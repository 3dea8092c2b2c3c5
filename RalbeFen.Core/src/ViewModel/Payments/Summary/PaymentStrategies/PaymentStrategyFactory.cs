/*
 * Picks the strategy for a payment method by applying one-click rules and then falling back to the
 * first registered strategy whose MethodType matches. BLIK goes to the no-registration strategy
 * when one-click is blocked. Otherwise it goes to the BLIK one-click strategy when that method is
 * available and the default method was not requested. Both card types go to the plain bank-card
 * strategy when one-click is blocked, and a plain bank card goes to the card list when a saved
 * one-click card exists.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
	using System.Collections.Generic;
	using System.Linq;
	using RalbeFen.Core.Model.Payment.PaymentMethod;

	public class PaymentStrategyFactory : IPaymentStrategyFactory
	{
		private readonly IEnumerable<IPaymentStrategy> _paymentStrategies;
		private readonly IBankCardListStrategy _bankCardListStrategy;
		private readonly IBlikWithoutOneClickRegistrationPaymentStrategy _blikWithoutRegistrationStrategy;

		public PaymentStrategyFactory(
			IEnumerable<IPaymentStrategy> paymentStrategies,
			IBankCardListStrategy bankCardListStrategy,
			IBlikWithoutOneClickRegistrationPaymentStrategy blikWithoutRegistrationStrategy)
		{
			_paymentStrategies = paymentStrategies;
			_bankCardListStrategy = bankCardListStrategy;
			_blikWithoutRegistrationStrategy = blikWithoutRegistrationStrategy;
		}

		public IPaymentStrategy CreateStrategy(
			PaymentMethodType methodType,
			PaymentMethodsInfo paymentInfo,
			bool isOneClickBlocked = false,
			bool useDefaultMethod = false)
		{
			switch (methodType)
			{
				case PaymentMethodType.Blik:
					if (isOneClickBlocked)
					{
						return _blikWithoutRegistrationStrategy;
					}

					if (!useDefaultMethod
						&& paymentInfo.PaymentMethods.Any(m => m.Type == PaymentMethodType.BlikOneClick))
					{
						return _paymentStrategies.FirstOrDefault(s => s.MethodType == PaymentMethodType.BlikOneClick);
					}

					break;

				case PaymentMethodType.BankCardOneClick:
					if (isOneClickBlocked)
					{
						return _paymentStrategies.FirstOrDefault(s => s.MethodType == PaymentMethodType.BankCard);
					}

					break;

				case PaymentMethodType.BankCard:
					if (isOneClickBlocked)
					{
						return _paymentStrategies.FirstOrDefault(s => s.MethodType == PaymentMethodType.BankCard);
					}

					if (paymentInfo.PaymentMethods.Any(method => method.Type == PaymentMethodType.BankCardOneClick))
					{
						return _bankCardListStrategy;
					}

					break;
			}

			// Returns null when no registered strategy has a matching MethodType.
			return _paymentStrategies.FirstOrDefault(s => s.MethodType == methodType);
		}
	}
}
