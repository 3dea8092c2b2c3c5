/*
 * Represents one selectable payment method in a list. Prepare stores the method and fills
 * Description from its type: a masked card number for a saved one-click card, a fixed change-card
 * subtitle for a plain bank card, and nothing for any other type. Setting IsSelected to true,
 * directly or through SelectCommand, publishes a PaymentMethodSelectedMessage carrying this item.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.Items
{
	using RalbeFen.Core.Model.Menu;
	using RalbeFen.Core.Model.Payment.PaymentMethod;
	using RalbeFen.Core.ViewModel._base;
	using RalbeFen.Core.ViewModel.Payments.Blik.Items;
	using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
	using RalbeFen.Core.Resources;
	using MvvmCross.Commands;
	using MvvmCross.Plugin.Messenger;

	public class PaymentMethodViewModel : BaseChildViewModel<PaymentMethod>, ISelectableViewModel, ISettingsItem
	{
		private readonly IMvxMessenger _messenger;
		private const string CARD_MASK = "**** **** ****";
		private string _description;
		private bool _isSelected;
		private PaymentMethod _paymentMethod;

		public IMvxCommand SelectCommand { get; }

		/// <summary>
		/// A null method gives None, so Prepare with null leaves Description unset.
		/// </summary>
		public PaymentMethodType PaymentMethodType => PaymentMethod?.Type ?? PaymentMethodType.None;

		public string Description
		{
			get => _description;
			private set => SetProperty(ref _description, value);
		}

		public bool IsSelected
		{
			get => _isSelected;
			set
			{
				SetProperty(ref _isSelected, value);

				// The message goes out on every set to true, even when the value was already true.
				if (_isSelected)
				{
					_messenger.Publish(new PaymentMethodSelectedMessage(this, string.Empty));
				}
			}
		}

		public PaymentMethod PaymentMethod
		{
			get => _paymentMethod;
			set => SetProperty(ref _paymentMethod, value);
		}

		public PaymentMethodViewModel(IMvxMessenger messenger)
		{
			_messenger = messenger;
			SelectCommand = new MvxCommand(() =>
			{
				IsSelected = true;
			});
		}

		public override void Prepare(PaymentMethod parameter)
		{
			PaymentMethod = parameter;
			if (PaymentMethodType == PaymentMethodType.BankCardOneClick)
				Description = $"{CARD_MASK} {PaymentMethod.BankCardDetails?.Mask}";
			if (PaymentMethodType == PaymentMethodType.BankCard)
				Description = Wording.PAGE_PAYMENT_CHANGE_METHOD_CHANGE_CARD_SUBTITLE;
		}
	}
}
