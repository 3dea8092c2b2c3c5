/*
 * Settings-list entry for a payment method. The method and its description are fixed at
 * construction through private setters, while Command is assigned by callers afterwards. Because
 * it is an MvxViewModel, SetProperty raises property-change notification.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.Items
{
	using RalbeFen.Core.Model.Menu;
	using RalbeFen.Core.Model.Payment.PaymentMethod;
	using MvvmCross.Commands;
	using MvvmCross.ViewModels;

	public class PaymentMethodSettingsItem : MvxViewModel, ISettingsItem
	{
		private string _description;
		private PaymentMethod _paymentMethod;

		public IMvxCommand Command { get; set; }

		public PaymentMethod PaymentMethod
		{
			get => _paymentMethod;
			private set => SetProperty(ref _paymentMethod, value);
		}

		public string Description
		{
			get => _description;
			private set => SetProperty(ref _description, value);
		}

		public PaymentMethodSettingsItem(PaymentMethod paymentMethod, string description)
		{
			PaymentMethod = paymentMethod;
			Description = description;
		}
	}
}
