/*
 * Holds one named amount for the payment summary, with each setter going through SetProperty.
 * Value and ValueString are set independently, and nothing here derives one from the other.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.Items
{
	using RalbeFen.Core.ViewModel._base;

	public class PaymentEntryItem : BaseItem
	{
		private string _name;
		private decimal _value;
		private string _valueString;

		public string Name
		{
			get => _name;
			set => SetProperty(ref _name, value);
		}

		public decimal Value
		{
			get => _value;
			set => SetProperty(ref _value, value);
		}

		public string ValueString
		{
			get => _valueString;
			set => SetProperty(ref _valueString, value);
		}
	}
}
